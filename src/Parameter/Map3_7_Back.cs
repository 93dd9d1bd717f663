/*
 * Builds one tall background by stacking five sprites vertically: four stage images from the
 * bottom up, then the boss-battle image on top. Each image is loaded into its own texture owned by
 * this node and released in OnExit.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Primitives;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.Physics2D;

namespace Parameter
{
	/// <summary>
	/// 3-5と3-6の背景をくっつけるクラス
	/// </summary>
	public class Map3_7_Back : Node
	{
		// 3-5と3-6の背景の定数
		private const int TEXTURE_COUNT = 5;		
		private	TextureInfo[]	_ti		= new TextureInfo[TEXTURE_COUNT];
		private SpriteUV[]			floor	= new SpriteUV[TEXTURE_COUNT];
		
		// Y方向の位置調整
		private float scrollY = 0.0f;
		
		// コンストラクタ
		public Map3_7_Back()
		{
			// 3-5と3-6の背景を繋げる
			for(int i = 0; i < TEXTURE_COUNT; ++i)
			{
				switch (i)
				{
				case 0:
					// 3-6 背景
					_ti[i] = new TextureInfo(new Texture2D("Application/Image/3_6map/3_6_1.png", false));
					break;
				case 1:
					// 3-6 背景
					_ti[i] = new TextureInfo(new Texture2D("Application/Image/3_6map/3_6_2.png", false));
					break;
				case 2:
					// 3-6 背景
					_ti[i] = new TextureInfo(new Texture2D("Application/Image/3_6map/3_6_3.png", false));
					break;
				case 3:
					// 3-6 背景
					_ti[i] = new TextureInfo(new Texture2D("Application/Image/3_6map/3_6_4.png", false));
					break;
				default:
					// ボス戦背景
					_ti[i] = new TextureInfo(new Texture2D("Application/Image/3_7map/bossmap3_7.png", false));	
					break;
				}				
				floor[i] = new SpriteUV(_ti[i]);
				
				// 大きさ調節
				floor[i].Scale = _ti[i].TextureSizef;
				
				// ピボットポイント(映る位置の基準)
				floor[i].Pivot = new Vector2(0.5f, 0.5f);
				
				// 位置調整
				floor[i].Position = new Vector2(floor[i].Scale.X / 2, floor[i].Scale.Y / 2 + scrollY);
				// A center pivot plus a half-size offset puts each sprite's lower-left corner at x
				// 0 and at the summed heights below it; with 544-high images, the third starts at
				// 1088.
				scrollY += floor[i].Scale.Y;
				
				AddChild(floor[i]);
			}
		}

		// 毎回呼ばれる処理
		public override void Update (float dt)
		{
			// 親のUpdateメソッド、絶対呼ぶ必要あり
			base.Update (dt);
		}

		// 削除する時呼ばれる
		public override void OnExit ()
		{
			base.OnExit ();
			
			// すべてのCHildを削除
			RemoveAllChildren(true);
			
			// バグ防止のため
			for(int i = 0; i < TEXTURE_COUNT; ++i)
			{
				// Each TextureInfo and Texture2D is created in the constructor and held only in
				// these private arrays, so both are disposed after the sprites are detached.
				floor[i].RemoveAllChildren(true);			
				_ti[i].Texture.Dispose();
				_ti[i].Dispose();
			}
		}
	}
}
