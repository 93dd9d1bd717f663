/*
 * A background node for map 1_1, built from five textures stacked upward: four stage images and
 * then a boss image. Each sprite is scaled to its texture's pixel size and centred, and scrollY
 * adds up the heights so that each sprite starts where the one before ended, beginning at y = 0.
 * OnExit removes the children and disposes every texture.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.Physics2D;
using RPG_Project;


namespace Parameter
{
	public class Map1_1_Back :Node
	{

		const int TEXTURE_COUNT = 5;
		private TextureInfo[] _ti = new TextureInfo[TEXTURE_COUNT];
		SpriteUV[] floor = new SpriteUV[TEXTURE_COUNT];


		float scrollY = 0.0f;

		public Map1_1_Back ()
		{
			for (int i = 0; i < TEXTURE_COUNT; i++) {
				switch (i) {
				case 0:
					_ti [i] = new TextureInfo (new Texture2D ("Application/Image/1_1map/1_1_1.png", false));
					break;
				case 1:
					_ti [i] = new TextureInfo (new Texture2D ("Application/Image/1_1map/1_1_2.png", false));
					break;
				case 2:
					_ti [i] = new TextureInfo (new Texture2D ("Application/Image/1_1map/1_1_3.png", false));
					break;
				case 3:
					_ti [i] = new TextureInfo (new Texture2D ("Application/Image/1_1map/1_1_4.png", false));
					break;
				default:
					_ti [i] = new TextureInfo (new Texture2D ("Application/Image/1_1map/bossmap1_1.png", false));
					break;
				}

				floor[i] = new SpriteUV(_ti[i]);
				floor[i].Scale = floor[i].TextureInfo.TextureSizef;
				floor[i].Pivot = new Vector2(0.5f, 0.5f);
				// The pivot is the centre, so the position is offset by half the size; a first
				// texture of 480×600 is centred at (240, 300), and the next one starts at y = 600.
				floor[i].Position = new Vector2(floor[i].Scale.X/2, floor[i].Scale.Y/2 + scrollY);
				scrollY += floor[i].Scale.Y;

				// Inserting at index 0 puts each new sprite ahead of the earlier ones, so the
				// children list ends up in reverse order of loading.
				this.Children.Insert (0, floor [i]);
			}
		}

		public override void Update (float dt)
		{
			base.Update (dt);
		}

		public override void OnExit ()
		{
			base.OnExit ();
			// The children are removed before their textures are disposed.
			base.RemoveAllChildren (true);

			for (int i = 0; i < TEXTURE_COUNT; i++) {
				floor [i].RemoveAllChildren (true);

				// Both the Texture2D and its TextureInfo are disposed for each of the five slots.
				_ti [i].Texture.Dispose ();
				_ti [i].Dispose ();
			}

		}
	}
}
