/*
 * Loads each track and sound effect once from /Application/Sound/, with every file named after its
 * enum member, and plays them at the volumes kept in Parameter's environment settings.
 * SoundLoaderInit must run before ChangeBGM or ChangeSF, because both index the arrays it fills. A
 * single shared music player is replaced on each change, while each effect keeps a player of its
 * own.
 */
using Sce.PlayStation.Core.Audio;

namespace RPG_Project
{
	// The game's music and sound effects, played at the volumes the player saved.
	public class BGM_SF
	{
		public static readonly BGM_SF Instance = new BGM_SF();
		public static BgmPlayer bgmPlayer;

		public enum BGM_PATH_INDEX { bgm001, bgm002, bgm003, boss, END }

		public enum SF_PATH_INDEX
		{
			MenuButton,
			WallCrush,
			PaddleCrush,
			ElectronicCrush,
			BrickMonsterCrush,
			ExplosionBrickCrush,
			HP_item,
			Negative_item,
			END
		}

		private Bgm[] _bgm = new Bgm[(int)BGM_PATH_INDEX.END];
		private Sound[] _sound = new Sound[(int)SF_PATH_INDEX.END];
		private SoundPlayer[] _soundPlayer = new SoundPlayer[(int)SF_PATH_INDEX.END];

		public void SoundLoaderInit()
		{
			for (int i = 0; i < _bgm.Length; i++)
				_bgm[i] = new Bgm("/Application/Sound/" + (BGM_PATH_INDEX)i + ".mp3");
			for (int i = 0; i < _sound.Length; i++) {
				_sound[i] = new Sound("/Application/Sound/" + (SF_PATH_INDEX)i + ".wav");
				_soundPlayer[i] = _sound[i].CreatePlayer();
			}
		}

		//stops the music playing and loops the new one
		public void ChangeBGM(BGM_PATH_INDEX index)
		{
			if (bgmPlayer != null) {
				bgmPlayer.Stop();
				bgmPlayer.Dispose();
			}
			bgmPlayer = _bgm[(int)index].CreatePlayer();
			bgmPlayer.Loop = true;
			bgmPlayer.Volume = Parameter.myParameter.parameter.get_Enviroment().BGM;
			bgmPlayer.Play();
		}

		public void ChangeSF(SF_PATH_INDEX index)
		{
			SoundPlayer player = _soundPlayer[(int)index];
			// Stopping first makes a repeat of an effect that is still playing start over.
			player.Stop();
			player.Volume = Parameter.myParameter.parameter.get_Enviroment().Sound;
			player.Play();
		}
	}
}
