/*
 * A boss enemy that, while the boss flag is set, animates its sprite, follows its path and drops a
 * new Item at its own position at a fixed time interval. The drop timing uses Director time:
 * throw_time holds the time of the last drop, and a new drop happens once more than
 * _throw_time_interval seconds have passed since then.
 */
using System;
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.HighLevel.Physics2D;

namespace Parameter
{
	public class Boss_B : RPG_Project.Enemy
	{
		float _throw_time_interval;
		float throw_time;
		System.Random rand;
		List<RPG_Project.Item> _item;


		public Boss_B(List<RPG_Project.Item> item, float throw_time_interval, EnemyInformation bossInfo)
		{
			throw_time = 0.0f;
			rand = new System.Random (Guid.NewGuid ().GetHashCode ());
			_item = item;
			this.TextureInfo = this.TextureInfo = RPG_Project.TextureLoader.Instance.get_SingleTextureInfo (RPG_Project.TextureLoader.TEXTURE_INFO.Boss_B);
			_throw_time_interval = throw_time_interval;
			_enemyInfo = bossInfo;
		}

		// 更新
		public override void Update (float dt)
		{
			//死んだらEnemyやめます
			if (myParameter.parameter.get_bossFlag ()) {	
				BlingCheckAndShadow ();

				// Advances the animation frame once every 30 frames and wraps it by
				// spriteTileTotal; for example, with 4 tiles the index goes 3 to 0.
				if (Common.FrameCount % 30 == 0)
					TileIndex1D = (TileIndex1D + 1) % spriteTileTotal;

				// A path of one point or none leaves the boss standing still.
				if (_enemyInfo.enemy_path.Length > 1)
					EnemyMove ();

				// throw_time starts at 0, so the first drop comes once Director time passes the
				// interval; with an interval of 3, drops come just after 3 seconds and then about
				// 3 seconds after each earlier drop.
				if (throw_time + _throw_time_interval < Director.Instance.DirectorTime) {
					throw_time = (float)Director.Instance.DirectorTime;
					ThrowItem ();
				}
			}
		}

		public void ThrowItem ()
		{
			// The same Item goes into the shared item list and into the current scene.
			RPG_Project.Item I = new RPG_Project.Item (Position, true);
			_item.Add (I);
			Director.Instance.CurrentScene.AddChild (I);

		}
			
		// シーン
		public override void OnExit ()
		{			
			base.OnExit ();
		}

		~Boss_B (){
		}
	}
}
