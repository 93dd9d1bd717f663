/*
 * Builds a four-boss encounter of two Boss_G2, a Boss_B and a Boss_F. The two Boss_G2 instances
 * get separate throw area lists, each holding one Level1 area on opposite sides. The Boss_F gets
 * the list of five minor enemy entries filled by EnemyInfo. The constructor fills all data before
 * creating any boss, and each entry is replaced by the result of EnemyPathCorrect.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.Physics2D;
using RPG_Project;

namespace Parameter
{
    public class Boss3_4
    {
        private Enemy[] _boss = new Enemy[4];
        private EnemyInformation[] _bossInfo = new EnemyInformation[4];
        private List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();
        /// <summary>
        /// Kept apart from _throwArea so that the second Boss_G2 gets only the area at x 24 to 28.
        /// </summary>
        private List<ThrowBrickAreaFunction> _throwArea2 = new List<ThrowBrickAreaFunction>();
        private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();

        /// <summary>
        /// All setup runs first, because each boss reads its _bossInfo slot and its list when it is
        /// constructed.
        /// </summary>
        public Boss3_4 (List<Brick> brick, List<Enemy> enemy, List<Item> item)
        {
            BossInfo();
            EnemyInfo();
            CheckThrowArea();

            // Slots 0 and 1 differ only in their info entry and throw area list; both pass 2f.
            _boss[0] = new Boss_G2(brick, item, _throwArea, 2f, _bossInfo[0]);
            _boss[1] = new Boss_G2(brick, item, _throwArea2, 2f, _bossInfo[1]);
            _boss[2] = new Boss_B(item, 2.5f, _bossInfo[2]);
            // Boss_F is given the enemy list, 14 and the minor enemy entries, but no brick list or
            // throw areas.
            _boss[3] = new Boss_F(item, enemy, 14, _enemyInfo, _bossInfo[3]);
        }

        public Enemy[] getBossClass()
        {
            return _boss;
        }

        public void CheckThrowArea()
        {
            ThrowBrickAreaFunction a = new ThrowBrickAreaFunction(new Vector2i(0, 4), new Vector2i(4, 6), Brick.BrickType.Level1);
            _throwArea.Add(a);

            ThrowBrickAreaFunction a2 = new ThrowBrickAreaFunction(new Vector2i(24, 4), new Vector2i(28, 6), Brick.BrickType.Level1);
            _throwArea2.Add(a2);
        }

        public void BossInfo()
        {
            // The two Boss_G entries mirror each other: 40 HP each, starting at x 0 and x 24 on
            // row 0.
            _bossInfo[0] = new EnemyInformation();
            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
            _bossInfo[0].enemyStatus.LV = 1;
            _bossInfo[0].enemyStatus.HP = 40;
            _bossInfo[0].enemyStatus.Gold = 200;
            _bossInfo[0].enemy_path = new Vector2[]{
                new Vector2(0f, 0f)};

            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);

            _bossInfo[1] = new EnemyInformation();
            _bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
            _bossInfo[1].enemyStatus.LV = 1;
            _bossInfo[1].enemyStatus.HP = 40;
            _bossInfo[1].enemyStatus.Gold = 200;
            _bossInfo[1].enemy_path = new Vector2[]{
                new Vector2(24f, 0f)};
            _bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);

            _bossInfo[2] = new EnemyInformation();
            _bossInfo[2].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_B;
            _bossInfo[2].enemyStatus.LV = 1;
            _bossInfo[2].enemyStatus.HP = 84;
            _bossInfo[2].enemyStatus.Gold = 200;
            _bossInfo[2].enemy_path = new Vector2[]{
                new Vector2(4f, 0f),
                new Vector2(20f, 0f)};
            _bossInfo[2] = _bossInfo[2].EnemyPathCorrect(_bossInfo[2]);

            // Boss_F has a single path point, (12, 4).
            _bossInfo[3] = new EnemyInformation();
            _bossInfo[3].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_F;
            _bossInfo[3].enemyStatus.LV = 1;
            _bossInfo[3].enemyStatus.HP = 84;
            _bossInfo[3].enemyStatus.Gold = 200;
            _bossInfo[3].enemy_path = new Vector2[]{
                new Vector2(12f, 4f)};

            _bossInfo[3] = _bossInfo[3].EnemyPathCorrect(_bossInfo[3]);
        }

        /// <summary>
        /// Adds five m03 entries with 18 HP and Gold 55. The first four trace rectangles, and the
        /// fifth is a two-point line on row 8.
        /// </summary>
        public void EnemyInfo ()
        {
            EnemyInformation tmp = new EnemyInformation();

            //敵1
            tmp = new EnemyInformation();
            tmp.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            tmp.enemyStatus.LV = 1;
            tmp.enemyStatus.HP = 18;
            tmp.enemyStatus.Gold = 55;
            // Entry 1 and entry 2 use the rectangle x 4 to 10, y 4 to 6. Entry 2 lists the same
            // corners in the same cyclic order, starting one corner earlier.
            tmp.enemy_path = new Vector2[]{
                new Vector2(10f, 6f),
                new Vector2(10f, 4f),
                new Vector2(4f, 4f),
                new Vector2(4f, 6f)};

            tmp = tmp.EnemyPathCorrect(tmp);

            _enemyInfo.Add(tmp);     //追加

            //敵2
            tmp = new EnemyInformation();
            tmp.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            tmp.enemyStatus.LV = 1;
            tmp.enemyStatus.HP = 18;
            tmp.enemyStatus.Gold = 55;
            tmp.enemy_path = new Vector2[]{
                new Vector2(4f, 6f),
                new Vector2(10f, 6f),
                new Vector2(10f, 4f),
                new Vector2(4f, 4f)};

            tmp = tmp.EnemyPathCorrect(tmp);

            _enemyInfo.Add(tmp);     //追加

            //敵3
            tmp = new EnemyInformation();
            tmp.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            tmp.enemyStatus.LV = 1;
            tmp.enemyStatus.HP = 18;
            tmp.enemyStatus.Gold = 55;
            // Entries 3 and 4 use the rectangle x 16 to 22, y 4 to 6. Entry 4 starts at the corner
            // opposite entry 3's start and follows the same order.
            tmp.enemy_path = new Vector2[]{
                new Vector2(16f, 6f),
                new Vector2(16f, 4f),
                new Vector2(22f, 4f),
                new Vector2(22f, 6f)};

            tmp = tmp.EnemyPathCorrect(tmp);

            _enemyInfo.Add(tmp);     //追加

            //敵4
            tmp = new EnemyInformation();
            tmp.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            tmp.enemyStatus.LV = 1;
            tmp.enemyStatus.HP = 18;
            tmp.enemyStatus.Gold = 55;
            tmp.enemy_path = new Vector2[]{
                new Vector2(22f, 4f),
                new Vector2(22f, 6f),
                new Vector2(16f, 6f),
                new Vector2(16f, 4f)};

            tmp = tmp.EnemyPathCorrect(tmp);

            _enemyInfo.Add(tmp);     //追加

            //敵5
            tmp = new EnemyInformation();
            tmp.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            tmp.enemyStatus.LV = 1;
            tmp.enemyStatus.HP = 18;
            tmp.enemyStatus.Gold = 55;
            // This path crosses the gap between the two rectangles, from x 10 to x 16.
            tmp.enemy_path = new Vector2[]{
                new Vector2(10f, 8f),
                new Vector2(16f, 8f)};

            tmp = tmp.EnemyPathCorrect(tmp);

            _enemyInfo.Add(tmp);     //追加
        }
    }
}
