/*
 * Sets up three different bosses for a stage, along with the minion list and brick-throw areas
 * they use. The constructor calls BossInfo, EnemyInfo and CheckThrowArea, which fill _bossInfo,
 * _enemyInfo and _throwArea. Only after those calls does it build Boss_A, Boss_B and Boss_G1 from
 * the fields, so the setup calls must stay ahead of the boss construction. Unlike Boss3_1_Hard,
 * the minions stay in this instance's own list, which goes to Boss_G1, and nothing is added to
 * GameScene._enemyInfo.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

namespace Parameter
{
    public class Boss3_2_Hard
    {
        /// <summary>
        /// Indexes match _bossInfo: slot 0 holds Boss_A, slot 1 Boss_B and slot 2 Boss_G1.
        /// </summary>
        private RPG_Project.Enemy[] _boss = new RPG_Project.Enemy[3];
        private EnemyInformation[] _bossInfo = new EnemyInformation[3];

        /// <summary>
        /// Holds the per-instance minion definitions. EnemyInfo fills it and only Boss_G1 receives
        /// it.
        /// </summary>
        List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();

        /// <summary>
        /// Filled by CheckThrowArea; of the three bosses, only Boss_A receives this list.
        /// </summary>
        List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();

        public Boss3_2_Hard(List<RPG_Project.Brick > brick, List<RPG_Project.Enemy> enemy, List<RPG_Project.Item> item)
        {
            BossInfo();
            EnemyInfo();

            CheckThrowArea();

            // Boss_A also gets the brick list, and Boss_G1 gets the enemy list, the minion
            // definitions and the value 15. The float argument differs per boss: 2.5f, 1.0f and
            // 2.0f.
            _boss[0] = new Boss_A(brick, item, _throwArea, 2.5f, _bossInfo[0]);
            _boss[1] = new Boss_B(item, 1.0f, _bossInfo[1]);
            _boss[2] = new Boss_G1(item, enemy, 15, 2.0f, _enemyInfo, _bossInfo[2]);
        }

        /*-------------------------------------------------------------------
         *  Boss3_2_Hardクラスの情報を返すメソッド。
        ------------------------------------------------------------------*/
        public RPG_Project.Enemy[] getBossClass()
        {
            // This returns the array itself rather than a copy, so the caller holds the same three
            // references.
            return _boss;
        }

        /// <summary>
        /// Each call appends to _throwArea. The constructor calls it once, which leaves two areas
        /// in the list.
        /// </summary>
        public void CheckThrowArea()
        {
            //ボス１専用
            ThrowBrickAreaFunction throwArea = new ThrowBrickAreaFunction(new Vector2i(0, 6),
                                                                                    new Vector2i(12, 8),
                                                                                    RPG_Project.Brick.BrickType.Level1);

            _throwArea.Add(throwArea);

            // The two areas are built from (0,6)/(12,8) and (16,6)/(28,8). They share the same y
            // values, their x values differ by 16, and both use brick type Level1.
            throwArea = new ThrowBrickAreaFunction(new Vector2i(16, 6),
                                                               new Vector2i(28, 8),
                                                               RPG_Project.Brick.BrickType.Level1);

            _throwArea.Add(throwArea);
        }



        /*-------------------------------------------------------------------
         * Boss3_2_Hardクラスで使うボスに渡す値
         ------------------------------------------------------------------*/
        public void BossInfo()
        {
            //ボスの情報をセット

            _bossInfo[0] = new EnemyInformation();
            // All three bosses get level 1, 120 HP and 200 gold; only the type and path differ.
            _bossInfo[0].enemyStatus.monsterType     = EnemyInformation.MonsterType.Boss_A;
            _bossInfo[0].enemyStatus.LV              = 1;
            _bossInfo[0].enemyStatus.HP              = 120;
            _bossInfo[0].enemyStatus.Gold            = 200;

            // Boss_A's path runs from (4,0) to (24,0) and Boss_B's from (0,0) to (20,0). Both are
            // 20 units along y 0, offset from each other by four.
            _bossInfo[0].enemy_path                  = new Vector2[]{
                new Vector2(4f, 0f),new Vector2(24f, 0f)
            };

            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);


            _bossInfo[1] = new EnemyInformation();
            _bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_B;
            _bossInfo[1].enemyStatus.LV          = 1;
            _bossInfo[1].enemyStatus.HP          = 120;
            _bossInfo[1].enemyStatus.Gold        = 200;

            _bossInfo[1].enemy_path              = new Vector2[]{
                new Vector2(0f, 0f),new Vector2(20f, 0f)
            };

            _bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);

            _bossInfo[2] = new EnemyInformation();
            _bossInfo[2].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
            _bossInfo[2].enemyStatus.LV          = 1;
            _bossInfo[2].enemyStatus.HP          = 120;
            _bossInfo[2].enemyStatus.Gold        = 200;

            // This boss's path has a single point, unlike the two-point paths of the other two
            // bosses.
            _bossInfo[2].enemy_path              = new Vector2[]{
                new Vector2(12f, 4f)
            };

            _bossInfo[2] = _bossInfo[2].EnemyPathCorrect(_bossInfo[2]);
        }

        public void EnemyInfo()
        {
            EnemyInformation Info = new EnemyInformation();

            //A
            Info = new EnemyInformation();
            // Minion status fields are set directly here, not through get_MonsterAbility. All
            // eight entries use m03, level 1, 30 HP and 55 gold.
            Info.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            Info.enemyStatus.LV = 1;
            Info.enemyStatus.HP = 30;
            Info.enemyStatus.Gold = 55;

            // Group A has four paths along y 8, each four units long: 26 to 22 and 0 to 4 start
            // from the sides, then 20 to 16 and 6 to 10.
            Info.enemy_path = new Vector2[]{
                new Vector2(26f, 8f),new Vector2(22f, 8f)
            };

            Info = Info.EnemyPathCorrect(Info);
            _enemyInfo.Add(Info);

            Info = new EnemyInformation();
            Info.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            Info.enemyStatus.LV = 1;
            Info.enemyStatus.HP = 30;
            Info.enemyStatus.Gold = 55;

            Info.enemy_path = new Vector2[]{
                new Vector2(0f, 8f),new Vector2(4f, 8f)
            };

            Info = Info.EnemyPathCorrect(Info);
            _enemyInfo.Add(Info);

            Info = new EnemyInformation();
            Info.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            Info.enemyStatus.LV = 1;
            Info.enemyStatus.HP = 30;
            Info.enemyStatus.Gold = 55;

            Info.enemy_path = new Vector2[]{
                new Vector2(20f, 8f),new Vector2(16f, 8f)
            };

            Info = Info.EnemyPathCorrect(Info);
            _enemyInfo.Add(Info);

            Info = new EnemyInformation();
            Info.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            Info.enemyStatus.LV = 1;
            Info.enemyStatus.HP = 30;
            Info.enemyStatus.Gold = 55;

            Info.enemy_path = new Vector2[]{
                new Vector2(6f, 8f),new Vector2(10f, 8f)
            };

            Info = Info.EnemyPathCorrect(Info);
            _enemyInfo.Add(Info);

            //B
            Info = new EnemyInformation();
            Info.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            Info.enemyStatus.LV = 1;
            Info.enemyStatus.HP = 30;
            Info.enemyStatus.Gold = 55;

            // Group B runs vertically from y 8 to y 11 at x 12 and then x 14.
            Info.enemy_path = new Vector2[]{
                new Vector2(12f, 8f),new Vector2(12f, 11f)
            };

            Info = Info.EnemyPathCorrect(Info);
            _enemyInfo.Add(Info);

            Info = new EnemyInformation();
            Info.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            Info.enemyStatus.LV = 1;
            Info.enemyStatus.HP = 30;
            Info.enemyStatus.Gold = 55;

            Info.enemy_path = new Vector2[]{
                new Vector2(14f, 8f),new Vector2(14f, 11f)
            };

            Info = Info.EnemyPathCorrect(Info);
            _enemyInfo.Add(Info);

            //C
            Info = new EnemyInformation();
            Info.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            Info.enemyStatus.LV = 1;
            Info.enemyStatus.HP = 30;
            Info.enemyStatus.Gold = 55;

            // Group C runs along y 4 for six units each: from 24 to 18 and from 0 to 6.
            Info.enemy_path = new Vector2[]{
                new Vector2(24f,4f),new Vector2(18f, 4f)
            };

            Info = Info.EnemyPathCorrect(Info);
            _enemyInfo.Add(Info);

            Info = new EnemyInformation();
            Info.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            Info.enemyStatus.LV = 1;
            Info.enemyStatus.HP = 30;
            Info.enemyStatus.Gold = 55;

            Info.enemy_path = new Vector2[]{
                new Vector2(0f, 4f),new Vector2(6f, 4f)
            };

            Info = Info.EnemyPathCorrect(Info);
            // _enemyInfo now holds eight entries in the order written, group A, then B, then C.
            _enemyInfo.Add(Info);
        }
    }
}
