/*
 * Sets up a three-boss encounter: two Boss_E that receive the same brick and item lists and Level2
 * bricks, plus a Boss_G1 that gets a small pool of minor enemies. BossInfo and EnemyInfo must fill
 * _bossInfo and _enemyInfo before the constructor builds the bosses from them. No throw-brick
 * areas are prepared here. getBossClass returns the three-element array.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.GameEngine2D.Animation;
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.HighLevel.Physics2D;
using RPG_Project;

namespace Parameter {
    public class Boss2_5 {
        Enemy[] _boss = new Enemy[3];
        EnemyInformation[] _bossInfo = new EnemyInformation[3];
        List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
        public Boss2_5 (List<Brick> brick, List<Enemy> enemy ,List<Item> item)
        {
			BossInfo ();
			EnemyInfo ();

			// Both Boss_E get the same Brick.BrickType.Level2 argument; only their records differ,
			// and those records place their paths at x 2 and x 22.
			_boss [0] = new Boss_E (brick, item,Brick.BrickType.Level2, _bossInfo [0]);
			_boss [1] = new Boss_E (brick, item, Brick.BrickType.Level2, _bossInfo [1]);
			_boss [2] = new Boss_G1 (item, enemy, 16, 3, _enemyInfo ,_bossInfo [2]);
        }

			public Enemy[] getBossClass () {
				return _boss;
			}
			public void BossInfo () {

				_bossInfo [0] = new EnemyInformation ();
				_bossInfo [0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_E;
				_bossInfo [0].enemyStatus.LV = 1;
				_bossInfo [0].enemyStatus.HP = 78;
				_bossInfo [0].enemyStatus.Gold = 200;

				// The three points go from y 2 to 6 and back to the starting (2, 2), so the path
				// ends where it began. Boss 1 mirrors this at x 22.
				_bossInfo [0].enemy_path = new Vector2 [3] {
					new Vector2 (2, 2),
					new Vector2 (2, 6),
					new Vector2 (2, 2)
				};
				//final path correct
				_bossInfo [0] = _bossInfo[0].EnemyPathCorrect (_bossInfo[0]);

				_bossInfo [1] = new EnemyInformation ();
				_bossInfo [1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_E;
				_bossInfo [1].enemyStatus.LV = 1;
				_bossInfo [1].enemyStatus.HP = 78;
				_bossInfo [1].enemyStatus.Gold = 200;

				_bossInfo [1].enemy_path = new Vector2 [3] {
					new Vector2 (22, 2),
					new Vector2 (22, 6),
					new Vector2 (22, 2)
				};
				//final path correct
				_bossInfo [1] = _bossInfo[1].EnemyPathCorrect (_bossInfo[1]);

				_bossInfo [2] = new EnemyInformation ();
				_bossInfo [2].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
				_bossInfo [2].enemyStatus.LV = 1;
				_bossInfo [2].enemyStatus.HP = 70;
				_bossInfo [2].enemyStatus.Gold = 200;

				// The Boss_G record has a single point at (12, 0), midway between the two Boss_E
				// columns at x 2 and 22.
				_bossInfo [2].enemy_path = new Vector2 [1] {
					new Vector2 (12, 0)
				};
				//final path correct
				_bossInfo [2] = _bossInfo[2].EnemyPathCorrect (_bossInfo[2]);

			}
			/// <summary>
			/// Builds two m03 records at y 4 with HP 16, one patrolling from x 12 to 8 and the
			/// other from x 14 to 18. Both start near x 12-14 and move apart.
			/// </summary>
			public void EnemyInfo(){
				//enemy1
				EnemyInformation enemyInfo = new EnemyInformation ();
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
				enemyInfo.enemyStatus.LV = 1;
				enemyInfo.enemyStatus.HP = 16;
				enemyInfo.enemyStatus.Gold = 55;

				enemyInfo.enemy_path = new Vector2 [2] {
					new Vector2 (12, 4),
					new Vector2 (8, 4)
				};
				//final path correct
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
				enemyInfo.enemyStatus.LV = 1;
				enemyInfo.enemyStatus.HP = 16;
				enemyInfo.enemyStatus.Gold = 55;

				enemyInfo.enemy_path = new Vector2 [2] {
					new Vector2 (14, 4),
					new Vector2 (18, 4)
				};
				//final path correct
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				_enemyInfo.Add(enemyInfo);
			}
    }
}
