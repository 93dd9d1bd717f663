/*
 * Stacks five texture sprites into one vertical backdrop: four numbered section images, then a
 * boss image. The constructor loads, sizes and places each sprite just past the previous one along
 * y, and OnExit detaches the sprites before disposing their textures.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;

using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Collision;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.GameEngine2D.Scroller;
using Parameter;

namespace Parameter{
public class Map1_7_Back:Node
{
	/// <summary>
	/// Indexes 0 to 3 get numbered images; index 4, and any index added by raising this count,
	/// takes the boss image.
	/// </summary>
	private const int	TEXTURE_COUNT = 5;
	
	// 背景テクスチャ情報
	private TextureInfo[]	_ti = new TextureInfo[TEXTURE_COUNT];
	private SpriteUV[] floor = new SpriteUV[TEXTURE_COUNT];
	
	private float scrollY = 0f;
	
	
	public Map1_7_Back()
	{
		for(int i=0;i<TEXTURE_COUNT;i++){
			switch(i){
			case 0:{
					_ti[i] = new TextureInfo(new Texture2D("Application/Image/1_7map/1_7_1.png",false));
					break;
				}
			case 1:{
					_ti[i] = new TextureInfo(new Texture2D("Application/Image/1_7map/1_7_2.png",false));
					break;
				}
			case 2:{
					_ti[i] = new TextureInfo(new Texture2D("Application/Image/1_7map/1_7_3.png",false));
					break;
				}
			case 3:{
					_ti[i] = new TextureInfo(new Texture2D("Application/Image/1_7map/1_7_4.png",false));
					break;
				}
			default:{
					_ti[i] = new TextureInfo(new Texture2D("Application/Image/1_7map/bossmap1_7.png",false));
					break;
				}
			}
			floor[i] = new SpriteUV(_ti[i]);
			floor[i].Scale = _ti[i].TextureSizef;
			floor[i].Pivot = new Vector2(0.5f,0.5f);
			// The centre pivot puts each centre half a size in from x 0 and from scrollY, the
			// heights summed so far; heights 100 then 200 give centres at y 50 and 200.
			floor[i].Position = new Vector2(floor[i].Scale.X/2f, floor[i].Scale.Y/2f+scrollY);
			scrollY += floor[i].Scale.Y;
			base.AddChild(floor[i]);
			
		}
	}
	
	/// <summary>
	/// 実行中処理
	/// </summary>
	/// <param name='dt'>
	/// 使用しない
	/// </param>
	public override void Update (float dt)
	{
		base.Update(dt);
		
		
	}
	
	/// <summary>
	/// リソースの開放
	/// </summary>
	public override void OnExit (){
		base.OnExit();
		base.RemoveAllChildren(true);//自分の子ノードの
		for(int i=0;i<TEXTURE_COUNT;i++){
			floor[i].RemoveAllChildren(true);
			// Textures are freed only after the sprites that draw them have been detached above.
			_ti[i].Texture.Dispose();
			_ti[i].Dispose();
		}
	}
	
}
}
