/*
 * Builds a three-boss encounter: two Boss_G1, each with its own list of minor enemies, and one
 * Boss_D given two Level1 throw-brick rectangles. The constructor runs BossInfo, EnemyInfo and
 * CheckThrowArea first because every boss constructor takes an entry or list those methods fill.
 * Records here set only type, level and HP, with no Gold value assigned.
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
    public class Boss2_6 {
        Enemy[] _boss = new Enemy[3];

		EnemyInformation[] _bossInfo = new EnemyInformation[3];

		List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
		/// <summary>
		/// EnemyInfo fills _enemyInfo with the right-hand enemies (x 14-20) and _enemyInfo2 with
		/// the left-hand ones (x 6-12).
		/// </summary>
		List<EnemyInformation> _enemyInfo2 = new List<EnemyInformation>();
		List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction> ();

			public Boss2_6 (List<Brick> brick, List<Enemy> enemy, List<Item> item)
			{
				BossInfo ();
				EnemyInfo ();
				CheckThrowArea ();

				// Boss 0, whose path point is (18, 2), gets the right-hand list _enemyInfo, and
				// boss 1 at (6, 2) gets _enemyInfo2. Each Boss_G1 is thus paired with the enemies
				// on its own side.
				_boss [0] = new Boss_G1 (item, enemy, 16, 2.8f, _enemyInfo, _bossInfo [0]);
				_boss [1] = new Boss_G1 (item, enemy, 16, 2.8f, _enemyInfo2, _bossInfo [1]);
				_boss [2] = new Boss_D (brick, item ,_throwArea, 0.5f, _bossInfo [2]);
			}
			public Enemy[] getBossClass () {
				return _boss;
			}

			public void CheckThrowArea () {

				// Defines two one-row-high rectangles at y 0-1, one at x 0-6 and one at x 22-28.
				// The span between them, where Boss_D's point (10, 0) lies, has no throw area.
				ThrowBrickAreaFunction temp = new ThrowBrickAreaFunction (new Vector2i(0, 0), new Vector2i(6,1), Brick.BrickType.Level1);
				_throwArea.Add (temp);
				temp = new ThrowBrickAreaFunction (new Vector2i(22, 0), new Vector2i(28,1), Brick.BrickType.Level1);
				_throwArea.Add (temp);
			}

			public void BossInfo () {

				_bossInfo [0] = new EnemyInformation ();
				_bossInfo [0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
				_bossInfo [0].enemyStatus.LV = 1;
				_bossInfo [0].enemyStatus.HP = 50;
				_bossInfo [0].enemy_path = new Vector2 [1] {
						new Vector2 (18, 2),
				};
				//final path correct
				_bossInfo [0] = _bossInfo[0].EnemyPathCorrect (_bossInfo[0]);

				_bossInfo [1] = new EnemyInformation ();
				_bossInfo [1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
				_bossInfo [1].enemyStatus.LV = 1;
				_bossInfo [1].enemyStatus.HP = 50;
				_bossInfo [1].enemy_path = new Vector2 [1] {
					new Vector2 (6, 2),
				};
				//final path correct
				_bossInfo [1] = _bossInfo[1].EnemyPathCorrect (_bossInfo[1]);

				_bossInfo [2] = new EnemyInformation ();
				_bossInfo [2].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_D;
				_bossInfo [2].enemyStatus.LV = 1;
				_bossInfo [2].enemyStatus.HP = 70;
				_bossInfo [2].enemy_path = new Vector2 [1] {
					new Vector2 (10, 0),
				};
				//final path correct
				_bossInfo [2] = _bossInfo[2].EnemyPathCorrect (_bossInfo[2]);
			}

			/// <summary>
			/// Adds records alternately to the two lists, starting with _enemyInfo2. Rows y 6 and 8
			/// each get one left patrol (x 6 to 12) for _enemyInfo2 and one right patrol (x 14 to
			/// 20) for _enemyInfo, giving each list two records.
			/// </summary>
			public void EnemyInfo(){
				//enemy1
				EnemyInformation enemyInfo = new EnemyInformation ();
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
				enemyInfo.enemyStatus.LV = 1;
				enemyInfo.enemyStatus.HP = 16;

				enemyInfo.enemy_path = new Vector2 [2] {
					new Vector2 (12, 6),
					new Vector2 (6, 6)
				};
				//final path correct
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				_enemyInfo2.Add(enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
				enemyInfo.enemyStatus.LV = 1;
				enemyInfo.enemyStatus.HP = 16;

				enemyInfo.enemy_path = new Vector2 [2] {
					new Vector2 (14, 6),
					new Vector2 (20, 6)
				};
				//final path correct
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
				enemyInfo.enemyStatus.LV = 1;
				enemyInfo.enemyStatus.HP = 16;

				enemyInfo.enemy_path = new Vector2 [2] {
					new Vector2 (6, 8),
					new Vector2 (12, 8)
				};
				//final path correct
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				_enemyInfo2.Add(enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
				enemyInfo.enemyStatus.LV = 1;
				enemyInfo.enemyStatus.HP = 16;

				enemyInfo.enemy_path = new Vector2 [2] {
					new Vector2 (20, 8),
					new Vector2 (14, 8)
				};
				//final path correct
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				_enemyInfo.Add(enemyInfo);
			}
    }
}
