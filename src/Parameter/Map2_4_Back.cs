/*
 * Builds a tall backdrop by stacking five textures from bottom to top, each sprite sized to its
 * image and set just above the one before, with the boss image last and so on top. The constructor
 * loads the textures and attaches the sprites. OnExit detaches the children and disposes every
 * texture, so the node holds disposed textures afterwards.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

namespace Parameter
{
    public class Map2_4_Back : Node
    {
        private const int TEXTURE_COUNT = 5;
        TextureInfo[] _ti = new TextureInfo[TEXTURE_COUNT];
        SpriteUV[] floor = new SpriteUV[TEXTURE_COUNT];
        /// <summary>
        /// Running height of the stack: each sprite's bottom edge is placed at this value, which
        /// then grows by that sprite's height.
        /// </summary>
        float scrollY = 0.0f;     //y座標調整用

        public Map2_4_Back()
        {
            for (int i = 0; i < TEXTURE_COUNT; i++)
            {
                switch (i)
                {
                    case 0:
                        _ti[i] = new TextureInfo(new Texture2D("Application/Image/2_4map/2_4_1.png", false));
                        break;
                    case 1:
                        _ti[i] = new TextureInfo(new Texture2D("Application/Image/2_4map/2_4_2.png", false));
                        break;
                    case 2:
                        _ti[i] = new TextureInfo(new Texture2D("Application/Image/2_4map/2_4_3.png", false));
                        break;
                    case 3:
                        _ti[i] = new TextureInfo(new Texture2D("Application/Image/2_4map/2_4_4.png", false));
                        break;
                    default:
                        _ti[i] = new TextureInfo(new Texture2D("Application/Image/2_4map/bossmap2_4.png", false));
                        break;
                }
                floor[i] = new SpriteUV(_ti[i]);
                floor[i].Scale = _ti[i].TextureSizef;
                floor[i].Pivot = new Vector2(0.5f, 0.5f);
                // With the pivot at the centre, half the size puts the bottom-left corner at (0,
                // scrollY); e.g. two 544-high images put the second centre at y = 544 + 272 = 816.
                floor[i].Position = new Vector2(floor[i].Scale.X/2, (floor[i].Scale.Y/2)+scrollY);
                scrollY += floor[i].Scale.Y;
                this.AddChild(floor[i]);
            }
           
        }

        public override void Update(float dt)
        {
            base.Update(dt);
        }

        public override void OnExit()
        {
            base.OnExit();
            this.RemoveAllChildren(true);
            for (int i = 0; i < TEXTURE_COUNT; i++)
            {
                floor[i].RemoveAllChildren(true);
                _ti[i].Texture.Dispose();
                _ti[i].Dispose();
            }
        }
    }
}
