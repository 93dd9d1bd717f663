/*
 * A boss that drops bricks from rectangles on the stage map. Each time _throw_time_interval
 * seconds pass, it picks a random ThrowBrickAreaFunction. It then creates a brick on every other
 * column and every row of that area. Each brick goes into the shared brick list and the current
 * scene and is sent moving 1000 units straight down at throw_speed.
 */
using System;
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Environment;

namespace Parameter
{
	public class Boss_G2 : RPG_Project.Enemy
	{
		float _throw_time_interval;
		float throw_speed;
		float throw_time;
		bool init_flag;
		List<RPG_Project.Item> _item;
		List<RPG_Project.Brick> _brick;
		List<ThrowBrickAreaFunction> _throwArea;
		System.Random rand;
		Vector2 mapAdjustment;

		public Boss_G2(List<RPG_Project.Brick> brick, List<RPG_Project.Item> item, List<ThrowBrickAreaFunction> throwArea, float throw_time_interval, EnemyInformation bossInfo)
		{
			throw_speed = 0.7f;
			throw_time = 0.0f;
			init_flag = false;
			// This empty list is replaced by the throwArea argument below.
			_throwArea = new List<ThrowBrickAreaFunction> ();
			rand = new System.Random (Guid.NewGuid ().GetHashCode ());
			mapAdjustment = myParameter.Instance.get_mapAdjustment ();
			this.TextureInfo = RPG_Project.TextureLoader.Instance.get_SingleTextureInfo (RPG_Project.TextureLoader.TEXTURE_INFO.Boss_G);
			_brick = brick;
			_item = item;
			_throwArea = throwArea;
			_throw_time_interval = throw_time_interval;
			_enemyInfo = bossInfo;
			this.TileIndex1D = 1;
		}

		// 更新
		public override void Update (float dt)
		{
			//死んだらEnemyやめます
			if ( myParameter.parameter.get_bossFlag() )
			{
				if (!init_flag) {
					init_flag = true;
				}
				BlingCheckAndShadow ();

				if (throw_time + _throw_time_interval < Director.Instance.DirectorTime) {
					// The upper bound of Next is exclusive, so any index of the area list can be
					// picked.
					int index = rand.Next (0, _throwArea.Count);
					ThrowBrick (index);
					throw_time = (float)Director.Instance.DirectorTime;
				}
			}
		}

		public void ThrowBrick(int throw_index){
			// Columns step by 2 and rows by 1, with exclusive ends; an area from (2,5) to (8,7)
			// gives columns 2, 4 and 6 and rows 5 and 6, which is six bricks.
			for (int i = _throwArea [throw_index]._stageMap_upperLeft.X;i < _throwArea [throw_index]._stageMap_lowerRight.X;i+=2) {
				for (int j = _throwArea [throw_index]._stageMap_upperLeft.Y; j < _throwArea [throw_index]._stageMap_lowerRight.Y; ++j) {
					RPG_Project.Brick H= new RPG_Project.Brick (_throwArea [throw_index]._brickType, new Vector2i (i, j), _item);
					_brick.Add (H);
					Director.Instance.CurrentScene.AddChild (H);
					// A two-point path from the brick's spawn position to the point 1000 units
					// below it, at the same X.
					Vector2[] p = {_brick [_brick.Count - 1].Position, new Vector2 (_brick [_brick.Count - 1].Position.X, _brick [_brick.Count - 1].Position.Y - 1000)};
					_brick [_brick.Count - 1].BrickMove (p, throw_speed);
				}
			}
			// Setting the time here means a direct call to ThrowBrick also restarts the interval.
			throw_time = (float)Director.Instance.DirectorTime;
		}
			
		// シーン
		public override void OnExit ()
		{			
			base.OnExit ();
		}

		~Boss_G2 (){
		}
	}
}
