/*
 * Builds the bosses for another hard stage. Three boss configurations and eight enemy
 * configurations are filled first, then three boss objects are created from them. The first two
 * bosses come from the same constructor with the same arguments apart from their configuration.
 * The third also receives the enemy configurations and the shared enemy list. No throw areas are
 * built here; the first two bosses instead get the fixed brick type Level2.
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
    public class Boss2_5_Hard
    {
        /// <summary>
        /// Three slots matching _bossInfo, where index i of each array belongs to the same boss.
        /// </summary>
        Enemy[] _boss = new Enemy[3];
        EnemyInformation[] _bossInfo = new EnemyInformation[3];
        /// <summary>
        /// Holds eight entries once EnemyInfo has run, and all of them go to the third boss.
        /// </summary>
        List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
        public Boss2_5_Hard(List<Brick>brick,List<Enemy>enemy,List<Item>item)
        {
            // Both setup calls must run before the constructors below read _bossInfo and
            // _enemyInfo. Otherwise the bosses would receive unfilled slots and an empty list.
            BossInfo();
            EnemyInfo();
            // Slots 0 and 1 get identical arguments apart from their configuration, so the only
            // difference between them is the paths set in BossInfo.
            _boss[0] = new Boss_E(brick, item, Brick.BrickType.Level2, _bossInfo[0]);
            _boss[1] = new Boss_E(brick, item, Brick.BrickType.Level2, _bossInfo[1]);
            // The 26 and 2.2f are passed through unchanged, and their meaning lies inside Boss_G1.
            _boss[2] = new Boss_G1(item,enemy,26,2.2f,_enemyInfo,_bossInfo[2]);
        }

        public Enemy[] getBossClass()
        {
            // Returns the field itself rather than a copy, so changes to its elements affect this
            // object.
            return _boss;
        }

        /// <summary>
        /// Assigns all three slots outright. Total boss HP is 120 + 120 + 180 = 420, and each boss
        /// carries 200 Gold.
        /// </summary>
        public void BossInfo()
        {
            _bossInfo[0] = new EnemyInformation();

            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_E;
            _bossInfo[0].enemyStatus.LV = 1;
            _bossInfo[0].enemyStatus.HP = 120;
            _bossInfo[0].enemyStatus.Gold = 200;

            // Three-point path whose last point repeats the first: it goes from 2 to 6 on the
            // second component and back to 2. The next boss uses the same shape at first component
            // 22 instead of 2.
            _bossInfo[0].enemy_path = new Vector2[]{
				new Vector2(2.0f,2.0f),
				new Vector2(2.0f,6.0f),
				new Vector2(2.0f,2.0f)
			};
            // The corrected value returned by EnemyPathCorrect replaces the slot, so this call
            // must follow the path assignment.
            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);

            _bossInfo[1] = new EnemyInformation();

            _bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_E;
            _bossInfo[1].enemyStatus.LV = 1;
            _bossInfo[1].enemyStatus.HP = 120;
            _bossInfo[1].enemyStatus.Gold = 200;

            _bossInfo[1].enemy_path = new Vector2[]{
				new Vector2(22.0f,2.0f),
				new Vector2(22.0f,6.0f),
				new Vector2(22.0f,2.0f)
			};
            _bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);


            _bossInfo[2] = new EnemyInformation();

            _bossInfo[2].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
            _bossInfo[2].enemyStatus.LV = 1;
            _bossInfo[2].enemyStatus.HP = 180;
            _bossInfo[2].enemyStatus.Gold = 200;

            // Single point at 12 on the first component, which is midway between the 2 and 22 used
            // by the other two bosses.
            _bossInfo[2].enemy_path = new Vector2[]{
				new Vector2(12.0f,0)
			};
            _bossInfo[2] = _bossInfo[2].EnemyPathCorrect(_bossInfo[2]);

        }

        /// <summary>
        /// Appends eight configurations, all the same type at level 1 with HP 30 and 55 Gold, which
        /// totals 440 Gold. A second call would append eight more rather than replacing them.
        /// </summary>
        public void EnemyInfo()
        {
            EnemyInformation enemyinfo = new EnemyInformation();

            // Each block starts from a new EnemyInformation, so nothing set for the previous entry
            // carries over.
            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 30;
            enemyinfo.enemyStatus.Gold = 55;
            // The first two paths start side by side at 12 and 14 and move apart to 8 and 18 on
            // the first component, both at second component 4.
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (12.0f, 4.0f),
				new Vector2 (8.0f, 4.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);

            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 30;
            enemyinfo.enemyStatus.Gold = 55;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (14.0f, 4.0f),
				new Vector2 (18.0f, 4.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);

            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 30;
            enemyinfo.enemyStatus.Gold = 55;
            // From here, each path keeps its first component fixed and changes the second, for
            // example 6 going from 0 to 4.
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (6.0f, 0f),
				new Vector2 (6.0f, 4.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);
            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 30;
            enemyinfo.enemyStatus.Gold = 55;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (20.0f, 0),
				new Vector2 (20.0f, 4.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);
            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 30;
            enemyinfo.enemyStatus.Gold = 55;
            // The last four paths all run from 6 to 10 on the second component, at first
            // components 8, 18, 12 and 14.
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (8.0f, 6.0f),
				new Vector2 (8.0f, 10.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);
            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 30;
            enemyinfo.enemyStatus.Gold = 55;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (18.0f, 6.0f),
				new Vector2 (18.0f, 10.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);
            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 30;
            enemyinfo.enemyStatus.Gold = 55;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (12.0f, 6.0f),
				new Vector2 (12.0f, 10.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);

            enemyinfo = new EnemyInformation();
            enemyinfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyinfo.enemyStatus.LV = 1;
            enemyinfo.enemyStatus.HP = 30;
            enemyinfo.enemyStatus.Gold = 55;
            enemyinfo.enemy_path = new Vector2[] {
				new Vector2 (14.0f, 6.0f),
				new Vector2 (14.0f, 10.0f)

			};
            enemyinfo = enemyinfo.EnemyPathCorrect(enemyinfo);
            _enemyInfo.Add(enemyinfo);
        }
    }
}
