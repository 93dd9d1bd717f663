/*
 * Builds a tall background for map 1-2 from five textures stacked bottom to top, and once the boss
 * flag comes up it shifts the last piece once. The textures are created in the constructor and
 * disposed in OnExit, so this node owns them for its whole life.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using RPG_Project;

namespace Parameter
{
	public class Map1_2_Back : Node{
		private const int TEXTURE_COUNT = 5;
		private TextureInfo[] _ti = new TextureInfo[TEXTURE_COUNT];
		private SpriteUV[] floor = new SpriteUV[TEXTURE_COUNT];
		private float scrollY = 0;
		private bool map_move_flag = true;
		
		public Map1_2_Back()
		{
			for (int i = 0; i < TEXTURE_COUNT; ++i) {
				switch (i) {
					case 0:
						_ti[i] = new TextureInfo (new Texture2D("Application/Image/1_2map/1_2_1.png", false));
						break;
					case 1:
						_ti[i] = new TextureInfo (new Texture2D("Application/Image/1_2map/1_2_2.png", false));
						break;
					case 2:
						_ti[i] = new TextureInfo (new Texture2D("Application/Image/1_2map/1_2_3.png", false));
						break;
					case 3:
						_ti[i] = new TextureInfo (new Texture2D("Application/Image/1_2map/1_2_4.png", false));
						break;
					default:
						_ti[i] = new TextureInfo (new Texture2D("Application/Image/1_2map/bossmap1_2.png", false));
						break;
				}
				floor[i] = new SpriteUV(_ti[i]);
                floor[i].Scale = _ti[i].TextureSizef;
				floor[i].Pivot = new Vector2(0.5f, 0.5f);
				// Pivot is the centre, so half the size is added, and scrollY holds the summed
				// heights of the earlier pieces: two textures 544 high put the second centre at
				// 544 + 272 = 816.
				floor[i].Position = new Vector2(floor[i].Scale.X/2, floor[i].Scale.Y/2 + scrollY);
				scrollY += floor[i].Scale.Y;
				
				AddChild(floor[i]);
				
				Scheduler.Instance.ScheduleUpdateForTarget(this, 0, false);
			}
		}
		
		public override void Update (float dt)
		{
			base.Update(dt);
			
			if(myParameter.parameter.get_bossFlag() && map_move_flag)
			{
				// move the map
				map_move_flag = false;
				// map_move_flag is cleared just above, so this 180-unit upward shift of the fifth
				// piece happens only once per node.
				floor[4].Position += new Vector2(0, 180);
			}
		}
		
		public override void OnExit()
		{
			base.OnExit();
			RemoveAllChildren(true);
			
			for (int i = 0; i < TEXTURE_COUNT; ++i) {
				floor[i].RemoveAllChildren(true);

				// Each texture is released together with its TextureInfo after the sprites that
				// drew with it have been detached.
				_ti[i].Texture.Dispose();
                _ti[i].Dispose();
			}
		}
	}
}
