// Stand-in of the PSM SDK (Sce.PlayStation.Core.Imaging): the font names that the UI takes.
namespace Sce.PlayStation.Core.Imaging
{
	public enum FontAlias { System }

	public enum FontStyle { Regular, Bold }
}
