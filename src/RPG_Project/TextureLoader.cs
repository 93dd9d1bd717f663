/*
 * Holds one TextureInfo per TEXTURE_INFO member, loaded from /Application/Image/Texture/ with the
 * member's name as the file name, together with the grid of tiles that texture is cut into.
 * TextureLoaderInit must run before ImportTexture, because each texture takes the tile count set
 * at that moment. ImportTexture skips slots that are already filled, so changing a tile count
 * later does not reach a texture that is already loaded. get_SingleTextureInfo gives null for a
 * texture that was never imported.
 */
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

namespace RPG_Project
{
	// The game's sprite textures, each loaded once, with the tiles its sprites animate through.
	public class TextureLoader
	{
		public static readonly TextureLoader Instance = new TextureLoader();

		public enum TEXTURE_INFO
		{
			Ball, BallShort, BallSlow, BallUp, BallShadow,
			Paddle, ElectronicPaddle,
			Brick, BrickBomb, BrickKey, BrickShadow, BrickBombShadow,
			Item_Cure, Item_ShortPaddle, Item_Slow, Item_PaddleUp, Item_Poison,
			m01, m02, m03, m04,
			m01_shadow, m02_shadow, m03_shadow, m04_shadow,
			Boss_A, Boss_B, Boss_C, Boss_D, Boss_E, Boss_F, Boss_G,
			Warrior_shadow, Mage_shadow, Thief_shadow, Archer_shadow, Cleric_shadow, Knight_shadow, Assassin_shadow,
			Particle_Effect01, Particle_Effect02, Particle_Effect03,
			END
		}

		private Vector2i[] _numTiles = new Vector2i[(int)TEXTURE_INFO.END];
		private TextureInfo[] _textureInfo = new TextureInfo[(int)TEXTURE_INFO.END];

		public void TextureLoaderInit()
		{
			// Every texture starts as a single tile; the lines below change only the animated
			// ones.
			for (int i = 0; i < _numTiles.Length; i++)
				_numTiles[i] = new Vector2i(1, 1);

			//12 frames of the rolling ball, in each of its looks
			_numTiles[(int)TEXTURE_INFO.Ball] = new Vector2i(12, 1);
			_numTiles[(int)TEXTURE_INFO.BallShort] = new Vector2i(12, 1);
			_numTiles[(int)TEXTURE_INFO.BallSlow] = new Vector2i(12, 1);
			_numTiles[(int)TEXTURE_INFO.BallUp] = new Vector2i(12, 1);
			_numTiles[(int)TEXTURE_INFO.ElectronicPaddle] = new Vector2i(1, 2);
			//columns: cracked, whole; rows: hit points left
			_numTiles[(int)TEXTURE_INFO.Brick] = new Vector2i(2, 4);
			// Gives 4 frames to m01 to m04 and to Boss_A to Boss_G, 11 textures in all. It skips
			// m01_shadow to m04_shadow, which lie between them in the enum and stay at 1x1, so the
			// loop depends on the enum's order.
			for (TEXTURE_INFO monster = TEXTURE_INFO.m01; monster <= TEXTURE_INFO.Boss_G; monster++)
				if (monster < TEXTURE_INFO.m01_shadow || monster > TEXTURE_INFO.m04_shadow)
					_numTiles[(int)monster] = new Vector2i(4, 1);
			for (TEXTURE_INFO effect = TEXTURE_INFO.Particle_Effect01; effect <= TEXTURE_INFO.Particle_Effect03; effect++)
				_numTiles[(int)effect] = new Vector2i(5, 1);
		}

		public void ImportTexture()
		{
			for (int i = 0; i < _textureInfo.Length; i++)
				if (_textureInfo[i] == null)
					_textureInfo[i] = new TextureInfo(new Texture2D("/Application/Image/Texture/" + (TEXTURE_INFO)i + ".png", false), _numTiles[i]);
		}

		public TextureInfo get_SingleTextureInfo(TEXTURE_INFO texture)
		{
			return _textureInfo[(int)texture];
		}
	}
}
