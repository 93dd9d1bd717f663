/*
 * Prepares a two-boss encounter in which one boss works with a pool of minor enemies and the other
 * with brick-throwing areas. BossInfo fills two Boss_G records, EnemyInfo builds eight m03 records
 * into _enemyInfo, and CheckThrowArea adds two Level1 rectangles to _throwArea. Only after all
 * three run does the constructor create Boss_G1 from the enemy records and Boss_G2 from the throw
 * areas. getBossClass returns the array holding both.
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
    public class Boss2_4 {
        Enemy[] _boss = new Enemy[2];
		EnemyInformation[] _bossInfo = new EnemyInformation[2];
		/// <summary>
		/// Holds the eight m03 records filled by EnemyInfo, which are handed to Boss_G1 together
		/// with the caller's enemy list.
		/// </summary>
		List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
		List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction> ();




			public Boss2_4 (List<Brick> brick, List<Enemy> enemy, List<Item> item)
			{
				BossInfo ();
				EnemyInfo ();
				CheckThrowArea ();

				// Boss_G1 gets no brick list, only items, the caller's enemy list and _enemyInfo,
				// while Boss_G2 gets bricks and _throwArea. Both records carry MonsterType.Boss_G,
				// so the constructed class is what differs between the two here.
				_boss [0] = new Boss_G1 (item, enemy, 20,4 ,_enemyInfo,_bossInfo [0]);
				_boss [1] = new Boss_G2 (brick, item, _throwArea ,1.3f, _bossInfo [1]);
			}

			/// <summary>
			/// Returns the field itself, not a copy, so a caller that writes into the array changes
			/// what later calls return.
			/// </summary>
			public Enemy[] getBossClass () {
				return _boss;
			}
		public void CheckThrowArea () {
			// The two rectangles, x 2-6 and x 6-10 over y 4-6, meet at x 6, forming one Level1
			// strip from x 2 to 10 split in two.
			ThrowBrickAreaFunction temp = new ThrowBrickAreaFunction (new Vector2i(2, 4), new Vector2i(6,6), Brick.BrickType.Level1);
			_throwArea.Add (temp);
			temp = new ThrowBrickAreaFunction (new Vector2i(6, 4), new Vector2i(10,6), Brick.BrickType.Level1);
			_throwArea.Add (temp);
		}
			public void BossInfo () {

				_bossInfo [0] = new EnemyInformation ();
				_bossInfo [0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
				_bossInfo [0].enemyStatus.LV = 1;
				_bossInfo [0].enemyStatus.HP = 80;
				_bossInfo [0].enemyStatus.Gold = 200;

				// Each boss path holds a single point, (16, 0) here and (4, 0) for the second
				// boss, rather than the two-point patrols used by the minor enemies.
				_bossInfo [0].enemy_path = new Vector2 [1] {
					new Vector2 (16, 0),
				};
				//final path correct
				_bossInfo [0] = _bossInfo[0].EnemyPathCorrect (_bossInfo[0]);

				_bossInfo [1] = new EnemyInformation ();
				_bossInfo [1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
				_bossInfo [1].enemyStatus.LV = 1;
				_bossInfo [1].enemyStatus.HP = 70;
				_bossInfo [1].enemyStatus.Gold = 200;

				_bossInfo [1].enemy_path = new Vector2 [1] {
					new Vector2 (4, 0),
				};
				//final path correct
				_bossInfo [1] = _bossInfo[1].EnemyPathCorrect (_bossInfo[1]);

			}

			/// <summary>
			/// Builds eight m03 records with equal stats (HP 12, Gold 55), two per row at y 4, 6, 8
			/// and 10. In each row one patrols between x 10 and 16 and the other between x 18 and
			/// 24. The starting side alternates: row 4 runs 16 to 10 and 18 to 24, while row 6 runs
			/// 10 to 16 and 24 to 18.
			/// </summary>
			public void EnemyInfo(){
			//enemy1
			EnemyInformation enemyInfo = new EnemyInformation ();
			enemyInfo = new EnemyInformation ();
			enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			enemyInfo.enemyStatus.LV = 1;
			enemyInfo.enemyStatus.HP = 12;
			enemyInfo.enemyStatus.Gold = 55;

			enemyInfo.enemy_path = new Vector2 [2] {
				new Vector2 (16, 4),
				new Vector2 (10, 4)
			};
			//final path correct
			enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
			// Each record is added only after EnemyPathCorrect returns, so the list holds the
			// returned records in the order they are built.
			_enemyInfo.Add(enemyInfo);

			enemyInfo = new EnemyInformation ();
			enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			enemyInfo.enemyStatus.LV = 1;
			enemyInfo.enemyStatus.HP = 12;
			enemyInfo.enemyStatus.Gold = 55;

			enemyInfo.enemy_path = new Vector2 [2] {
				new Vector2 (18, 4),
				new Vector2 (24, 4)
			};
			//final path correct
			enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
			_enemyInfo.Add(enemyInfo);

			enemyInfo = new EnemyInformation ();
			enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			enemyInfo.enemyStatus.LV = 1;
			enemyInfo.enemyStatus.HP = 12;
			enemyInfo.enemyStatus.Gold = 55;

			enemyInfo.enemy_path = new Vector2 [2] {
				new Vector2 (10, 6),
				new Vector2 (16, 6)
			};
			//final path correct
			enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
			_enemyInfo.Add(enemyInfo);

			enemyInfo = new EnemyInformation ();
			enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			enemyInfo.enemyStatus.LV = 1;
			enemyInfo.enemyStatus.HP = 12;
			enemyInfo.enemyStatus.Gold = 55;

			enemyInfo.enemy_path = new Vector2 [2] {
				new Vector2 (24, 6),
				new Vector2 (18, 6)
			};
			//final path correct
			enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
			_enemyInfo.Add(enemyInfo);

			enemyInfo = new EnemyInformation ();
			enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			enemyInfo.enemyStatus.LV = 1;
			enemyInfo.enemyStatus.HP = 12;
			enemyInfo.enemyStatus.Gold = 55;

			enemyInfo.enemy_path = new Vector2 [2] {
				new Vector2 (16, 8),
				new Vector2 (10, 8)
			};
			//final path correct
			enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
			_enemyInfo.Add(enemyInfo);

			enemyInfo = new EnemyInformation ();
			enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			enemyInfo.enemyStatus.LV = 1;
			enemyInfo.enemyStatus.HP = 12;
			enemyInfo.enemyStatus.Gold = 55;

			enemyInfo.enemy_path = new Vector2 [2] {
				new Vector2 (18, 8),
				new Vector2 (24, 8)
			};
			//final path correct
			enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
			_enemyInfo.Add(enemyInfo);

			enemyInfo = new EnemyInformation ();
			enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			enemyInfo.enemyStatus.LV = 1;
			enemyInfo.enemyStatus.HP = 12;
			enemyInfo.enemyStatus.Gold = 55;

			enemyInfo.enemy_path = new Vector2 [2] {
				new Vector2 (10, 10),
				new Vector2 (16, 10)
			};
			//final path correct
			enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
			_enemyInfo.Add(enemyInfo);

			enemyInfo = new EnemyInformation ();
			enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			enemyInfo.enemyStatus.LV = 1;
			enemyInfo.enemyStatus.HP = 12;
			enemyInfo.enemyStatus.Gold = 55;

			enemyInfo.enemy_path = new Vector2 [2] {
				new Vector2 (24, 10),
				new Vector2 (18, 10)
			};
			//final path correct
			enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
			_enemyInfo.Add(enemyInfo);
			}

    }
}
