/*
 * Builds the bosses for a third hard stage. It prepares three boss configurations, nine enemy
 * configurations and six throw areas, then creates three different boss classes from them. The
 * first boss receives the enemy configurations and the shared enemy list. The second gets only the
 * item list, 1.5f and its configuration, and the third gets the brick list and the throw areas. No
 * Gold is assigned anywhere here, so every configuration keeps whatever Gold a new
 * EnemyInformation holds.
 */
using System.Collections.Generic;
using RPG_Project;
using Sce.PlayStation.Core;

using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.Physics2D;
namespace Parameter
{
    public class Boss2_7_Hard
    {
        /// <summary>
        /// Three slots aligned with _bossInfo by index.
        /// </summary>
        Enemy[] _boss = new Enemy[3];
        EnemyInformation[] _bossInfo = new EnemyInformation[3];
        List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
        /// <summary>
        /// Holds six areas once CheckThrowArea has run, and only the third boss receives them.
        /// </summary>
        List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();
        public Boss2_7_Hard(List<Brick>brick,List<Enemy>enemy,List<Item>item)
        {
            // All three setup calls must run before the constructors below read the fields they
            // fill. Their order among themselves does not matter, because each writes a different
            // field.
            BossInfo();
            EnemyInfo();
            CheckThrowArea();

            // The 10 and 2 are passed through as given, and their meaning lies inside Boss_G1.
            _boss[0] = new Boss_G1(item,enemy,10,2,_enemyInfo,_bossInfo[0]);
            // Boss_B takes neither the brick list nor the enemy list.
            _boss[1] = new Boss_B(item,1.5f,_bossInfo[1]);
            // This is the only boss built from the throw areas, and the 100 is passed through
            // unchanged.
            _boss[2] = new Boss_G3(brick, item, _throwArea, 100, _bossInfo[2]);
        }

        public Enemy[] getBossClass()
        {
            return _boss;
        }
        /// <summary>
        /// Assigns all three slots outright, with total boss HP of 130 + 120 + 180 = 430.
        /// </summary>
        public void BossInfo()
        {
            _bossInfo[0] = new EnemyInformation();

            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
            _bossInfo[0].enemyStatus.LV = 1;
            _bossInfo[0].enemyStatus.HP = 130;
            // Single point at 0 on the first component and 4 on the second. The third boss uses
            // the same second component 4 with 24 on the first.
            _bossInfo[0].enemy_path = new Vector2[] {
				new Vector2 (0, 4.0f)
			};
            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);



            _bossInfo[1] = new EnemyInformation();

            _bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_B;
            _bossInfo[1].enemyStatus.LV = 1;
            _bossInfo[1].enemyStatus.HP = 120;
            // This is the only boss with a two-point path, running from 4 to 20 on the first
            // component at second component 0.
            _bossInfo[1].enemy_path = new Vector2[] {
				new Vector2 (4.0f, 0),
				new Vector2 (20.0f,0)
			};
            _bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);

            _bossInfo[2] = new EnemyInformation();

            _bossInfo[2].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
            _bossInfo[2].enemyStatus.LV = 1;
            _bossInfo[2].enemyStatus.HP = 180;
            _bossInfo[2].enemy_path = new Vector2[] {
				new Vector2 (24.0f, 4.0f)
			};
            _bossInfo[2] = _bossInfo[2].EnemyPathCorrect(_bossInfo[2]);

        }

        /// <summary>
        /// Appends nine configurations, all one type at level 1 with HP 30, for 270 HP in total. A
        /// second call would append nine more.
        /// </summary>
        public void EnemyInfo()
        {
            EnemyInformation enemyinfo = new EnemyInformation();

            // Each block starts from a new EnemyInformation, so no field from the previous entry
            // leaks in.
            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 30;
            // The first six paths move along the first component, for example 22 to 16 at second
            // component 4. Their spans range from 2 units (6 to 8) to 6 units (22 to 16).
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (22.0f, 4.0f),
				new Vector2 (16.0f, 4.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);

            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 30;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (18.0f, 6.0f),
				new Vector2 (22.0f, 6.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);
            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 30;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (12.0f, 6.0f),
				new Vector2 (16.0f, 6.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);
            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 30;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (14.0f, 4.0f),
				new Vector2 (10.0f, 4.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);
            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 30;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (6.0f, 4.0f),
				new Vector2 (8.0f, 4.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);

            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 30;

            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (10.0f, 6.0f),
				new Vector2 (6.0f, 6.0f)
			};
            // The list receives whatever EnemyPathCorrect returns for the filled configuration.
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);

            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 30;
            // The last three paths run from 8 to 10 on the second component, at first components
            // 6, 16 and 22.
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (6.0f, 8.0f),
				new Vector2 (6.0f, 10.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);
            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 30;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (16.0f, 8.0f),
				new Vector2 (16.0f, 10.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);

            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 30;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (22.0f, 8.0f),
				new Vector2 (22.0f, 10.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);
        }

        /// <summary>
        /// Appends six areas, so a second call would leave twelve in _throwArea.
        /// </summary>
        public void CheckThrowArea()
        {

            ThrowBrickAreaFunction throwbrickarea1;
            // On the first component, the first area ends at 4 and the second starts at 4, so the
            // two meet there.
            throwbrickarea1 = new ThrowBrickAreaFunction(new Vector2i(0, 8), new Vector2i(4, 10), Brick.BrickType.Level1);
            _throwArea.Add(throwbrickarea1);

            throwbrickarea1 = new ThrowBrickAreaFunction(new Vector2i(4, 4), new Vector2i(6, 10), Brick.BrickType.Level1);
            _throwArea.Add(throwbrickarea1);

            // The remaining four form two stacked pairs at 10 to 14 and 18 to 22. In each pair,
            // the lower area ends at 9 and its partner starts at 9, so together they cover 8 to
            // 10. The pairs are added interleaved, and the list keeps that order.
            throwbrickarea1 = new ThrowBrickAreaFunction(new Vector2i(10, 8), new Vector2i(14, 9), Brick.BrickType.Level1);
            _throwArea.Add(throwbrickarea1);

            throwbrickarea1 = new ThrowBrickAreaFunction(new Vector2i(18, 8), new Vector2i(22, 9), Brick.BrickType.Level1);
            _throwArea.Add(throwbrickarea1);

            throwbrickarea1 = new ThrowBrickAreaFunction(new Vector2i(10, 9), new Vector2i(14, 10), Brick.BrickType.Level1);
            _throwArea.Add(throwbrickarea1);

            throwbrickarea1 = new ThrowBrickAreaFunction(new Vector2i(18, 9), new Vector2i(22, 10), Brick.BrickType.Level1);
            _throwArea.Add(throwbrickarea1);
        }
    }
}
