/*
 * A boss that carries eight bricks at fixed offsets below it. On its first update with the boss
 * flag set, it sets its rotation and movement flags and spawns the bricks. After that, each update
 * moves it along its path and counts how long it has stayed stopped. Once a stop has lasted more
 * than enemyStopTimeInterval seconds, it restores missing bricks on every second such stop and
 * sets LoopFlag for that single update. The bricks are placed every update so that they follow the
 * boss, and new ones go into the shared brick list and the current scene.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Environment;

namespace Parameter
{
	public class Boss_E : RPG_Project.Enemy
	{
		readonly float enemyStopTimeInterval;
		RPG_Project.Brick.BrickType _brickLevel;
		/// <summary>
		/// Offsets from the boss position, one for each slot of BossBrick; the loops index
		/// BossBrick by this array, so it must not hold more entries than BossBrick's 8 slots.
		/// </summary>
		public static readonly Vector2[] BossBrickPosition =
		{
			new Vector2(-90, -75),
			new Vector2(-90, -105),
			new Vector2(-30, -75),
			new Vector2(-30, -105),
			new Vector2(30, -75),
			new Vector2(30, -105),
			new Vector2(90, -75),
			new Vector2(90, -105),
		};

		RPG_Project.Brick[] BossBrick;
		/// <summary>
		/// 0 means no stop is being timed; otherwise it holds the Director time when the current
		/// stop was first seen.
		/// </summary>
		float enemyStopTime;
		bool _enemy_init_flag;
		List<RPG_Project.Item> _item;
		List<RPG_Project.Brick> _brick;
		/// <summary>
		/// Counts finished stops; bricks are regenerated only while it is even before the
		/// increment, which means on the 1st, 3rd, 5th stop and so on.
		/// </summary>
		int brick_revive_count;

		public Boss_E(List<RPG_Project.Brick> brick, List<RPG_Project.Item> item, RPG_Project.Brick.BrickType brickLevel, EnemyInformation bossInfo)
		{    
			enemyStopTimeInterval = 2.0f;
			BossBrick = new RPG_Project.Brick[8];
			_enemy_init_flag = false;
			brick_revive_count = 0;
			this.TextureInfo = this.TextureInfo = RPG_Project.TextureLoader.Instance.get_SingleTextureInfo (RPG_Project.TextureLoader.TEXTURE_INFO.Boss_E);
			_brick = brick;
			_item = item;
			_brickLevel = brickLevel;
			_enemyInfo = bossInfo;
		}
		
		// 更新
		public override void Update (float dt)
		{
			//死んだらEnemyやめます
			if (myParameter.parameter.get_bossFlag ()) {
				if (Common.FrameCount % 30 == 0)
					TileIndex1D = (TileIndex1D + 1) % spriteTileTotal;

				// One-time setup, run on the first update in which the boss flag is set rather
				// than in the constructor.
				if (!_enemy_init_flag) {
					this.Rotation = new Vector2 (1, 0);
					_enemy_init_flag = true;
					RotateFlag = false;
					LoopFlag = false;
					enemyBrickGenerate (BossBrickPosition, ref BossBrick);
				}

				BlingCheckAndShadow ();
				EnemyBehavior ();
			}
		}

		private void EnemyBehavior ()
		{
			EnemyMove ();
			// The zero check records a stop only once, so later frames of the same stop do not
			// move the timestamp forward.
			if (StopFlag && enemyStopTime == 0) {
				enemyStopTime = (float)Director.Instance.DirectorTime;
			}

			// If the stop is first seen at 10.0, the boss resumes on the first update after 12.0;
			// LoopFlag is true only on that update and false on every other.
			if (enemyStopTime + enemyStopTimeInterval < Director.Instance.DirectorTime && enemyStopTime > 0) {
				if(brick_revive_count % 2 == 0)
					enemyBrickGenerate (BossBrickPosition, ref BossBrick);
				brick_revive_count++;
				LoopFlag = true;
				StopFlag = false;				
				enemyStopTime = 0.0f;
			} else {
				LoopFlag = false;
			}

			// The bricks follow the boss on every update, including while it is stopped.
			BrickMove (BossBrickPosition, ref BossBrick);

		}

		public void BrickMove(Vector2[] brickPosition, ref RPG_Project.Brick[] enemyBrick)
		{
			for (int i = 0; i < brickPosition.Length; ++i)
			{
				// For example, a boss at (200, 300) puts slot 0 at (110, 225).
				enemyBrick[i].Position = this.Position + brickPosition[i];
			}
		}

		public void enemyBrickGenerate(Vector2[] brickPosition, ref RPG_Project.Brick[] enemyBrick)
		{
			for (int i = 0; i < brickPosition.Length; ++i)
			{
				// Only empty slots or bricks that are no longer running get replaced, so bricks
				// that survive keep their state. New bricks are made at grid (0,0) and moved into
				// place by BrickMove.
				if (enemyBrick[i] == null || !enemyBrick[i].IsRunning)
				{
					enemyBrick[i] = new RPG_Project.Brick(_brickLevel, new Vector2i(0,0),_item);
					_brick.Add (enemyBrick[i]);
					Director.Instance.CurrentScene.AddChild(_brick[_brick.Count - 1]);	
				}
			}
		}

		// シーン
		public override void OnExit ()
		{			
			base.OnExit ();
		}

		~Boss_E (){
		}
	}
}
