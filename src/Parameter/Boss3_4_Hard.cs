/*
 * Sets up four bosses for a stage, two Boss_G2, one Boss_B and one Boss_F, together with the
 * brick-throw areas and minion list they use. The constructor runs BossInfo, EnemyInfo and
 * CheckThrowArea before building any boss, because each boss constructor reads the fields those
 * calls fill. Each Boss_G2 gets its own single-area list, _throwArea or _throwArea2. Boss_F gets
 * the enemy list and the ten minion definitions in _enemyInfo. getBossClass hands the finished
 * array to the caller.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

namespace Parameter
{
    public class Boss3_4_Hard
    {
        /// <summary>
        /// Slots 0 and 1 hold Boss_G2, slot 2 holds Boss_B and slot 3 holds Boss_F. Each is built
        /// from the _bossInfo entry at the same index.
        /// </summary>
        private RPG_Project.Enemy[] _boss = new RPG_Project.Enemy[4];
        private EnemyInformation[] _bossInfo = new EnemyInformation[4];
        /// <summary>
        /// Keeping separate lists means each Boss_G2 receives only its own area; a single shared
        /// list would give both bosses both areas.
        /// </summary>
        List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();
        List<ThrowBrickAreaFunction> _throwArea2 = new List<ThrowBrickAreaFunction>();


        /// <summary>
        /// These minion definitions go only to Boss_F. Nothing in this class adds to
        /// GameScene._enemyInfo.
        /// </summary>
        List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();

        public Boss3_4_Hard(List<RPG_Project.Brick> brick, List<RPG_Project.Enemy> enemy, List<RPG_Project.Item> item)
        {
            BossInfo();
            EnemyInfo();

            CheckThrowArea();

            // The two Boss_G2 share the brick list and 1.3f and differ in their info entry and
            // area list. Boss_F below takes 24 and no float value, unlike the other three bosses.
            _boss[0] = new Boss_G2(brick, item, _throwArea, 1.3f, _bossInfo[0]);
            _boss[1] = new Boss_G2(brick, item, _throwArea2, 1.3f, _bossInfo[1]);
            _boss[2] = new Boss_B(item, 1.5f, _bossInfo[2]);
            _boss[3] = new Boss_F(item, enemy, 24, _enemyInfo, _bossInfo[3]);
        }

        /*-------------------------------------------------------------------
         *  Boss3_4_Hardクラスの情報を返すメソッド。
         ------------------------------------------------------------------*/
        public RPG_Project.Enemy[] getBossClass()
        {
            // This returns the array itself rather than a copy.
            return _boss;
        }

        /// <summary>
        /// Each call appends one area to each list. The constructor calls it once, so each list
        /// holds a single area.
        /// </summary>
        public void CheckThrowArea()
        {
            //ボス１専用
            ThrowBrickAreaFunction throwArea = new ThrowBrickAreaFunction(new Vector2i(0, 4),
                                                                                    new Vector2i(4, 6),
                                                                                    RPG_Project.Brick.BrickType.Level1);

            _throwArea.Add(throwArea);

            //ボス２専用
            ThrowBrickAreaFunction throwArea2 = new ThrowBrickAreaFunction(new Vector2i(24, 4),
                                                                                     new Vector2i(28, 6),
                                                                                     RPG_Project.Brick.BrickType.Level1);

            _throwArea2.Add(throwArea2);
        }
        /*-------------------------------------------------------------------
         * Boss3_4_Hardクラスで使うボスに渡す値
         ------------------------------------------------------------------*/
        public void BossInfo()
        {
            //ボスの情報をセット
            _bossInfo[0] = new EnemyInformation();
            // Both Boss_G2 entries use monster type Boss_G and 90 HP, below Boss_B's 120 and
            // Boss_F's 200. All four bosses have level 1 and 200 gold.
            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
            _bossInfo[0].enemyStatus.LV = 1;
            _bossInfo[0].enemyStatus.HP = 90;
            _bossInfo[0].enemyStatus.Gold = 200;

            // This is a one-point path at (0,0), and boss 1 below sits at (24,0). Each x value
            // equals the first x of the throw area that boss receives, 0 and 24.
            _bossInfo[0].enemy_path = new Vector2[]{
                new Vector2(0f, 0f)
            };

            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);

            //ボスの情報をセット
            _bossInfo[1] = new EnemyInformation();
            _bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
            _bossInfo[1].enemyStatus.LV = 1;
            _bossInfo[1].enemyStatus.HP = 90;
            _bossInfo[1].enemyStatus.Gold = 200;

            _bossInfo[1].enemy_path = new Vector2[]{
                new Vector2(24f, 0f)
            };

            _bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);

            //ボスの情報をセット
            _bossInfo[2] = new EnemyInformation();
            _bossInfo[2].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_B;
            _bossInfo[2].enemyStatus.LV = 1;
            _bossInfo[2].enemyStatus.HP = 120;
            _bossInfo[2].enemyStatus.Gold = 200;

            // Boss_B's path spans (4,0) to (20,0), which lies between the two Boss_G points.
            _bossInfo[2].enemy_path = new Vector2[]{
                new Vector2(4f, 0f), new Vector2(20f, 0f)
            };

            _bossInfo[2] = _bossInfo[2].EnemyPathCorrect(_bossInfo[2]);

            //ボスの情報をセット
            _bossInfo[3] = new EnemyInformation();
            _bossInfo[3].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_F;
            _bossInfo[3].enemyStatus.LV = 1;
            _bossInfo[3].enemyStatus.HP = 200;
            _bossInfo[3].enemyStatus.Gold = 200;

            // Boss_F's path is the single point (12,4).
            _bossInfo[3].enemy_path = new Vector2[]{
                new Vector2(12f, 4f)
            };

            _bossInfo[3] = _bossInfo[3].EnemyPathCorrect(_bossInfo[3]);
        }

        public void EnemyInfo()
        {
            EnemyInformation Info = new EnemyInformation();

            Info = new EnemyInformation();
            // Every minion in this list is m03 with level 1, 30 HP and 55 gold set directly; only
            // the paths differ.
            Info.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            Info.enemyStatus.LV = 1;
            Info.enemyStatus.HP = 30;
            Info.enemyStatus.Gold = 55;

            // These are the four corners of the rectangle x 4 to 10, y 4 to 6, visited in order:
            // down the right side, along the bottom, then up the left side.
            Info.enemy_path = new Vector2[]{
                new Vector2(10f, 6f),new Vector2(10f, 4f),
                new Vector2(4f, 4f), new Vector2(4f, 6f)

            };

            Info = Info.EnemyPathCorrect(Info);
            _enemyInfo.Add(Info);

            Info = new EnemyInformation();
            Info.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            Info.enemyStatus.LV = 1;
            Info.enemyStatus.HP = 30;
            Info.enemyStatus.Gold = 55;

            // Same rectangle and same corner order as the previous entry, but this path starts at
            // (4,6), the point where the previous path ends.
            Info.enemy_path = new Vector2[]{
                new Vector2(4f, 6f),new Vector2(10f, 6f),
                new Vector2(10f, 4f), new Vector2(4f, 4f)
            };

            Info = Info.EnemyPathCorrect(Info);
            _enemyInfo.Add(Info);

            Info = new EnemyInformation();
            Info.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            Info.enemyStatus.LV = 1;
            Info.enemyStatus.HP = 30;
            Info.enemyStatus.Gold = 55;

            // This is the right-hand rectangle, x 16 to 22 and y 4 to 6. The path goes from (16,6)
            // down, along the bottom to x 22, then up.
            Info.enemy_path = new Vector2[]{
                new Vector2(16f, 6f),new Vector2(16f, 4f),
                new Vector2(22f, 4f), new Vector2(22f, 6f)
            };

            Info = Info.EnemyPathCorrect(Info);
            _enemyInfo.Add(Info);

            Info = new EnemyInformation();
            Info.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            Info.enemyStatus.LV = 1;
            Info.enemyStatus.HP = 30;
            Info.enemyStatus.Gold = 55;

            // Same rectangle and corner order as the previous entry, starting at (22,6), which is
            // where the previous path ends.
            Info.enemy_path = new Vector2[]{
                new Vector2(22f, 6f),new Vector2(16f, 6f),
                new Vector2(16f, 4f), new Vector2 (22f, 4f)
            };

            Info = Info.EnemyPathCorrect(Info);
            _enemyInfo.Add(Info);

            Info = new EnemyInformation();
            Info.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            Info.enemyStatus.LV = 1;
            Info.enemyStatus.HP = 30;
            Info.enemyStatus.Gold = 55;

            // This path and the five after it run vertically from y 8 to y 10 at x 8, 18, 10, 16,
            // 12 and 14, each two units long.
            Info.enemy_path = new Vector2[]{
                new Vector2(8f, 8f),new Vector2(8f, 10f)
            };

            Info = Info.EnemyPathCorrect(Info);
            _enemyInfo.Add(Info);

            Info = new EnemyInformation();
            Info.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            Info.enemyStatus.LV = 1;
            Info.enemyStatus.HP = 30;
            Info.enemyStatus.Gold = 55;

            Info.enemy_path = new Vector2[]{
                new Vector2(18f, 8f),new Vector2(18f, 10f)
            };

            Info = Info.EnemyPathCorrect(Info);
            _enemyInfo.Add(Info);

            Info = new EnemyInformation();
            Info.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            Info.enemyStatus.LV = 1;
            Info.enemyStatus.HP = 30;
            Info.enemyStatus.Gold = 55;

            Info.enemy_path = new Vector2[]{
                new Vector2(10f, 8f),new Vector2(10f, 10f)
            };

            Info = Info.EnemyPathCorrect(Info);
            _enemyInfo.Add(Info);

            Info = new EnemyInformation();
            Info.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            Info.enemyStatus.LV = 1;
            Info.enemyStatus.HP = 30;
            Info.enemyStatus.Gold = 55;

            Info.enemy_path = new Vector2[]{
                new Vector2(16f, 8f),new Vector2(16f, 10f)
            };

            Info = Info.EnemyPathCorrect(Info);
            _enemyInfo.Add(Info);

            Info = new EnemyInformation();
            Info.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            Info.enemyStatus.LV = 1;
            Info.enemyStatus.HP = 30;
            Info.enemyStatus.Gold = 55;

            Info.enemy_path = new Vector2[]{
                new Vector2(12f, 8f),new Vector2(12f, 10f)
            };

            Info = Info.EnemyPathCorrect(Info);
            _enemyInfo.Add(Info);

            Info = new EnemyInformation();
            Info.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            Info.enemyStatus.LV = 1;
            Info.enemyStatus.HP = 30;
            Info.enemyStatus.Gold = 55;

            Info.enemy_path = new Vector2[]{
                new Vector2(14f, 8f),new Vector2(14f, 10f)
            };

            Info = Info.EnemyPathCorrect(Info);
            // _enemyInfo ends with ten entries: the four rectangle paths first, then the six
            // vertical ones.
            _enemyInfo.Add(Info);
        }
    }
}
