/*
 * Creates a falling pickup whose type is drawn from the cumulative table that
 * get_Every_Item_Probability returns. The texture is then chosen from that type. Once scheduled,
 * the pickup moves 2 units down every frame.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using RPG_Project;
using Parameter;

namespace RPG_Project
{
	public class Item : SpriteUV
	{
		public enum ItemType{
			Cure,			// 為出生率最高的物品
			ShortPaddle,
			Slow,
			PaddleUp,
			Poison};
			
		public const float falling_speed = 2;
		
		private ItemType _itemType;
		
		public Item(Vector2 ItemPosition, bool negative_item_only)
		{
			int[] itemPq = myParameter.parameter.get_Every_Item_Probability();

			Random rnd = new Random(Guid.NewGuid().GetHashCode());
			int rndPq;

			// rnd.Next excludes its upper bound, so the roll runs from the lower bound up to one
			// below the table's last entry.
			if(negative_item_only)
				rndPq = rnd.Next(itemPq[1], itemPq[itemPq.Length-1]);	// Poison to cure
			else
				rndPq = rnd.Next(itemPq[0], itemPq[itemPq.Length-1]);	// everyone
			
			// for item flag initialization
			for (int i = 0; i < itemPq.Length - 1; i++)
			{
				// Type i owns the range (itemPq[i], itemPq[i+1]]: with a table of 0, 40, 60, 75,
				// 90, 100, a roll of 50 gives i = 1, ShortPaddle. A roll equal to itemPq[0]
				// matches no range, so _itemType keeps its default, Cure.
				if(rndPq > itemPq[i] && rndPq <= itemPq[i+1])
				{
					_itemType = (ItemType)i;
				}
			}

			// change TextureInfo Type
			if(_itemType == ItemType.Cure)
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Item_Cure);
			else if(_itemType == ItemType.ShortPaddle)
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Item_ShortPaddle);
			else if(_itemType == ItemType.Slow)
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Item_Slow);
			else if(_itemType == ItemType.PaddleUp)
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Item_PaddleUp);
			else if(_itemType == ItemType.Poison)
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Item_Poison);

			Position = ItemPosition;
			Scale = TextureInfo.TextureSizef;
			Pivot = new Vector2(0.5f, 0.5f);
			
			Scheduler.Instance.ScheduleUpdateForTarget(this, 0, false);
		}
		
		public override void Update (float dt)
		{
			Position += new Vector2(0, -falling_speed);
		}
		
		public ItemType returnItemType()
		{
			return _itemType;
		}
		
		// 取得Bound方法 (目前大部分使用scale作為bound) 
		public Bounds2 returnBound2()
		{
			Bounds2 b2;
			Vector2 topLeft = new Vector2(Position.X - Scale.X/2.0f, Position.Y - Scale.Y/2.0f);	// (0, 0)
			Vector2 bottomRight = new Vector2(Position.X + Scale.X/2.0f, Position.Y + Scale.Y/2.0f);
			b2 = new Bounds2(topLeft, bottomRight);
			
			return b2;
		}
	}
}
