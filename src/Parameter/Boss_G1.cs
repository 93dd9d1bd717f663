/*
 * A boss that spawns ordinary enemies on a timer while the boss flag is set, and also follows its
 * path. Once more than _enemy_revive_time_interval seconds have passed since enemy_revive_time, it
 * scans the slots of _AllEnemy. It fills the first empty or non-running slot with a new Enemy from
 * the matching EnemyInformation and adds it to the shared enemy list and the scene. The timer
 * restarts after a spawn, and also when every slot is occupied, so the next try waits a full
 * interval. _enemyTotal caps the total number of spawns.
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
	public class Boss_G1 : RPG_Project.Enemy
	{
		float _enemy_revive_time_interval;
		float enemy_revive_time;
		System.Random rand;
		int _enemyTotal;
		List<RPG_Project.Item> _item;
		List<RPG_Project.Enemy> _enemy;
		List<EnemyInformation> _AllEnemyinfo;
		RPG_Project.Enemy[] _AllEnemy;
		Vector2 mapAdjustment;
		/// <summary>
		/// Static, so it is shared by every Boss_G1 instance and stays true once set.
		/// </summary>
		private static bool _enemy_init_flag=false;

		public Boss_G1(List<RPG_Project.Item> item, List<RPG_Project.Enemy> enemy,int enemyTotal, float enemy_revive_time_interval, List<EnemyInformation> enemyInfo, EnemyInformation bossInfo)
		{
			// This value is replaced by the constructor argument further down.
			_enemy_revive_time_interval = 8.0f;
			enemy_revive_time = 0.0f;
			rand = new System.Random (Guid.NewGuid ().GetHashCode ());
			mapAdjustment = myParameter.Instance.get_mapAdjustment ();
			this.TextureInfo = this.TextureInfo = RPG_Project.TextureLoader.Instance.get_SingleTextureInfo (RPG_Project.TextureLoader.TEXTURE_INFO.Boss_G);
			_item = item;
			_enemy = enemy;
			_enemyInfo = bossInfo;
			_AllEnemyinfo = enemyInfo;
			_enemyTotal = enemyTotal;
			_enemy_revive_time_interval = enemy_revive_time_interval;
			_AllEnemy = new RPG_Project.Enemy[_AllEnemyinfo.Count];
			this.TileIndex1D = 0;
		}

		// 更新
		public override void Update (float dt)
		{
			//死んだらEnemyやめます
			if ( myParameter.parameter.get_bossFlag() )
			{
				if (!_enemy_init_flag) {

					_enemy_init_flag = true;
					enemy_revive_time=(float)Director.Instance.DirectorTime;
				}
				BlingCheckAndShadow ();

				if(_enemyInfo.enemy_path.Length>1)
					EnemyMove ();

				if (_enemyTotal > 0) {
					for (int i = 0; i < _AllEnemy.Length; i++) {
						// The time check is made inside the loop for each slot. With an interval
						// of 8 and a last reset at 20, a scan at 28.1 that finds slot 0 running
						// and slot 1 empty spawns into slot 1 and sets the timer to 28.1.
						if (enemy_revive_time + _enemy_revive_time_interval < (float)Director.Instance.DirectorTime) {
							if (_AllEnemy [i] == null || !_AllEnemy [i].IsRunning) {
								_AllEnemy [i] = new RPG_Project.Enemy (_AllEnemyinfo [i], _item);
								_enemy.Add (_AllEnemy [i]);
								Director.Instance.CurrentScene.AddChild (_AllEnemy [i]);
								_enemyTotal--;
								enemy_revive_time=(float)Director.Instance.DirectorTime;
								break;
							} else if (i == _AllEnemy.Length - 1)
								enemy_revive_time = (float)Director.Instance.DirectorTime;
						}
					}
				}
			}
		}

		// シーン
		public override void OnExit ()
		{			
			base.OnExit ();
		}

		~Boss_G1 (){
		}
	}
}
