/*
 * A sprite that marks an event spot on the map, drawn with the Boss_C texture. The constructor
 * turns grid coordinates into a world position, sizes the sprite to one tile and registers it for
 * updates. returnBound2 gives its axis-aligned box for overlap checks.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Parameter;

namespace RPG_Project
{
	public class EventArea : SpriteTile
	{
		/// <summary>
		/// Static, so it is one flag shared by every EventArea.
		/// </summary>
		public static bool eventTouchFlag = false;

		Vector2 mapAdjustment;

		public EventArea (Vector2i eventAreaArrayPosition)
		{
			mapAdjustment = Parameter.myParameter.Instance.get_mapAdjustment ();
			this.TextureInfo = TextureLoader.Instance.get_SingleTextureInfo (TextureLoader.TEXTURE_INFO.Boss_C);

			// Grid rows are counted from the top and flipped against the map length, then scaled
			// by 30. With column 4, row 10, map length 50 and adjustment (0,0), the position is
			// ((4+1)×30, (50−10−1.5)×30) = (150, 1155).
			Vector2 eventAreaPosition = new Vector2 (eventAreaArrayPosition.X + mapAdjustment.X + 1, Parameter.myParameter.Instance.getMapLength () - eventAreaArrayPosition.Y + mapAdjustment.Y - 1.5f) * 30;
			this.Position = eventAreaPosition;

			int totalTile = TextureInfo.NumTiles.X * TextureInfo.NumTiles.Y;
			// The scale is one tile's size: the texture size divided by the number of tiles on
			// each axis.
			this.Scale = new Vector2 (TextureInfo.TextureSizef.X / TextureInfo.NumTiles.X,
				TextureInfo.TextureSizef.Y / TextureInfo.NumTiles.Y);

			this.Pivot = new Vector2 (0.5f, 0.5f);
			Scheduler.Instance.ScheduleUpdateForTarget (this, 0, false);

		}

		public override void Update (float dt)
		{
			base.Update (dt);
		}	

		public Bounds2 returnBound2()
		{ 
			Bounds2 wallbound;
			// Because the pivot is the centre, the box is the position plus or minus half the
			// scale on each axis.
			Vector2 min = new Vector2 ((this.Position.X - this.Scale.X/2), (this.Position.Y - this.Scale.Y/2));
			Vector2 max = new Vector2 ((this.Position.X + this.Scale.X/2), (this.Position.Y + this.Scale.Y/2));
			wallbound = new Bounds2 (min, max);
			return wallbound;
		}
	}
}
