/*
 * Builds the bosses for one hard stage. The constructor first fills two boss configurations,
 * thirteen enemy configurations and two brick-throw areas, then passes them to the two boss
 * objects it creates. The three setup methods each write only their own field, and the boss
 * constructors read those fields, so setup must come first. The shared brick, enemy and item lists
 * go straight through to the bosses, and getBossClass exposes the finished pair.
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
    /// <summary>
    /// Holds all of its setup state in the four instance fields and has no statics, so each
    /// instance builds its own independent set.
    /// </summary>
    public class Boss2_4_Hard
    {
        /// <summary>
        /// Two slots: the constructor puts Boss_G1 in index 0 and Boss_G2 in index 1, and
        /// getBossClass hands out this same array.
        /// </summary>
        Enemy[] _boss = new Enemy[2];
        /// <summary>
        /// Entry i is the configuration given to _boss[i]. BossInfo fills both slots.
        /// </summary>
        EnemyInformation[] _bossInfo = new EnemyInformation[2];
        /// <summary>
        /// EnemyInfo fills this with thirteen entries in order, and the whole list goes to the
        /// first boss.
        /// </summary>
        List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
        /// <summary>
        /// CheckThrowArea fills this, and it goes only to the second boss.
        /// </summary>
        List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();

        public Boss2_4_Hard(List<Brick>brick,List<Enemy>enemy,List<Item>item)
        {
            // The setup calls must run before the boss constructors below, which receive _bossInfo
            // entries, _enemyInfo and _throwArea. If the bosses were built earlier, they would get
            // unfilled slots and empty lists. The three calls write separate fields, so their
            // order among themselves does not matter.
            BossInfo();
            EnemyInfo();
            CheckThrowArea();
            // The 27 and 3.0f are passed through unchanged, and their meaning lies inside Boss_G1.
            _boss[0] = new Boss_G1(item, enemy, 27, 3.0f, _enemyInfo, _bossInfo[0]);
            // This boss gets the brick list and the throw areas, but not the shared enemy list or
            // _enemyInfo.
            _boss[1] = new Boss_G2(brick, item, _throwArea, 0.7f, _bossInfo[1]);
        }

        public Enemy[] getBossClass()
        {
            // Returns the field itself rather than a copy, so a caller that replaces an element
            // changes what this object holds.
            return _boss;
        }

        /// <summary>
        /// Each call appends rather than replaces, so a second call would leave four areas in
        /// _throwArea instead of two.
        /// </summary>
        public void CheckThrowArea()
        {
            ThrowBrickAreaFunction throwbrickarea1;
            // On the first component, the first area ends at 6 and the second starts at 6, so the
            // two meet there. Both span 4 to 5 on the second component.
            throwbrickarea1 = new ThrowBrickAreaFunction(new Vector2i(2, 4), new Vector2i(6, 5), Brick.BrickType.Level1);
            _throwArea.Add(throwbrickarea1);
            throwbrickarea1 = new ThrowBrickAreaFunction(new Vector2i(6, 4), new Vector2i(10, 5), Brick.BrickType.Level1);
            _throwArea.Add(throwbrickarea1);
        }

        /// <summary>
        /// Assigns both slots outright, so calling it again resets the configurations instead of
        /// adding more.
        /// </summary>
        public void BossInfo()
        {
            _bossInfo[0] = new EnemyInformation();

            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
            _bossInfo[0].enemyStatus.LV = 1;
            _bossInfo[0].enemyStatus.HP = 130;
            _bossInfo[0].enemyStatus.Gold = 200;

            // Single-point path. Type, level, HP and Gold match between the two bosses, so this
            // point is their only difference: 16 here and 4 for the second boss.
            _bossInfo[0].enemy_path = new Vector2[] {
				new Vector2 (16.0f, 0)
			};
            // The value returned by EnemyPathCorrect is what gets stored, so the call must come
            // after enemy_path is set. Skipping it would store the object with only the values
            // assigned above.
            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);



            _bossInfo[1] = new EnemyInformation();

            _bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
            _bossInfo[1].enemyStatus.LV = 1;
            _bossInfo[1].enemyStatus.HP = 130;
            _bossInfo[1].enemyStatus.Gold = 200;

            _bossInfo[1].enemy_path = new Vector2[] {
				new Vector2 (4.0f, 0)
			};
            _bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);
        }

        /// <summary>
        /// Appends thirteen configurations at level 1 with 55 Gold each, which totals 13 × 55 = 715
        /// Gold. Twelve are m03 with HP 40, and one is m04 with HP 60. A second call would append
        /// another thirteen, for 26 in all.
        /// </summary>
        public void EnemyInfo()
        {
            EnemyInformation enemyinfo = new EnemyInformation();

            // Each block starts from a new EnemyInformation, so no field set in an earlier block
            // carries into the next entry.
            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 40;
            enemyinfo.enemyStatus.Gold = 55;
            // Two-point path whose points share 2 on the first component and go from 0 to 2 on the
            // second. The next entry lists its points the other way, from 2 to 0.
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (2.0f, 0),
				new Vector2 (2.0f, 2.0f)

			};
            // The list receives whatever EnemyPathCorrect returns, after the path has been set.
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);

            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 40;
            enemyinfo.enemyStatus.Gold = 55;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (8.0f, 2.0f),
				new Vector2 (8.0f, 0)
			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);

            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 40;
            enemyinfo.enemyStatus.Gold = 55;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (14.0f, 0),
				new Vector2 (14.0f, 2.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);



            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 40;
            enemyinfo.enemyStatus.Gold = 55;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (20.0f, 2.0f),
				new Vector2 (20.0f, 0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);


            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 40;
            enemyinfo.enemyStatus.Gold = 55;
            // From here, most paths vary the first component instead, for example from 14 to 10 at
            // second component 4.
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (14.0f, 4.0f),
				new Vector2 (10.0f, 4.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);

            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 40;
            enemyinfo.enemyStatus.Gold = 55;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (20.0f, 4.0f),
				new Vector2 (24.0f, 4.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);



            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 40;
            enemyinfo.enemyStatus.Gold = 55;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (10.0f, 6.0f),
				new Vector2(14.0f, 6.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);



            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 40;
            enemyinfo.enemyStatus.Gold = 55;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (24.0f, 6.0f),
				new Vector2(20.0f, 6.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);


            enemyinfo = new EnemyInformation();

            // This is the only entry with a different type and more HP, 60 against 40. Its path
            // also has the longest span, 4 to 10 on the second component.
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m04;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 60;
            enemyinfo.enemyStatus.Gold = 55;

            enemyinfo.enemy_path = new Vector2[] {
				new Vector2(16.0f,4.0f),
				new Vector2(16.0f,10.0f)
			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);



            // The last four entries each run from 8 to 10 on the second component, at first
            // components 12, 14, 22 and 20.
            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 40;
            enemyinfo.enemyStatus.Gold = 55;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (12.0f, 8.0f),
				new Vector2 (12.0f, 10.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);

            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 40;
            enemyinfo.enemyStatus.Gold = 55;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (14.0f, 8.0f),
				new Vector2 (14.0f, 10.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);
            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 40;
            enemyinfo.enemyStatus.Gold = 55;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (22.0f, 8.0f),
				new Vector2 (22.0f, 10.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);

            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 40;
            enemyinfo.enemyStatus.Gold = 55;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (20.0f, 8.0f),
				new Vector2 (20.0f, 10.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);
        }
    }
}
