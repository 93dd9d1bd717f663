/*
 * Language choices for UI text; English is the only value, numbered 0.
 */
namespace project01{
	public enum UILanguage{
		English,
	}
}
