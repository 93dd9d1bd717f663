/*
 * Sets up a three-boss encounter of a Boss_A, a Boss_B and a Boss_G1. The constructor first
 * prepares the boss information, four minor enemy entries and two brick throw areas. The throw
 * areas go only to the Boss_A, and the minor enemy list goes only to the Boss_G1. Every entry
 * here, boss or minor enemy, also carries a Gold value. getBossClass exposes the finished array.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.Physics2D;
using RPG_Project;

namespace Parameter
{
    public class Boss3_2
    {
        private Enemy[] _boss = new Enemy[3];
        private EnemyInformation[] _bossInfo = new EnemyInformation[3];
        private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
        private List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();

        /// <summary>
        /// BossInfo, EnemyInfo and CheckThrowArea all run before any boss is created, because each
        /// boss constructor reads its _bossInfo slot and list at that moment.
        /// </summary>
        public Boss3_2 (List<Brick> brick, List<Enemy> enemy, List<Item> item)
        {
            BossInfo();
            EnemyInfo();
            CheckThrowArea();

            // Boss_A and Boss_B both receive 2.5f. The Boss_G1 call uses the same arguments as in
            // Boss2_7, apart from its info entry and its minor enemy list.
            _boss[0] = new Boss_A(brick, item, _throwArea, 2.5f, _bossInfo[0]);
            _boss[1] = new Boss_B(item, 2.5f, _bossInfo[1]);
            _boss[2] = new Boss_G1(item, enemy, 10, 3f, _enemyInfo, _bossInfo[2]);
        }

        /// <summary>
        /// Hands out the internal array, not a copy.
        /// </summary>
        public Enemy[] getBossClass ()
        {
            return _boss;
        }

        //ボスの投げられる範囲
        public void CheckThrowArea()
        {
            ThrowBrickAreaFunction a;

            // The two Level1 areas, x 0 to 12 and x 16 to 28, both span y 6 to 8 and leave a gap
            // between x 12 and 16.
            a = new ThrowBrickAreaFunction(new Vector2i(0, 6), new Vector2i(12, 8), Brick.BrickType.Level1);
            _throwArea.Add(a);
            a = new ThrowBrickAreaFunction(new Vector2i(16, 6), new Vector2i(28, 8), Brick.BrickType.Level1);
            _throwArea.Add(a);
        }

        /// <summary>
        /// Boss_A and Boss_B have 66 HP each and the Boss_G has 72. Each is given Gold 200.
        /// </summary>
        public void BossInfo()
        {
            _bossInfo[0] = new EnemyInformation();
            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_A;
            _bossInfo[0].enemyStatus.LV = 1;
            _bossInfo[0].enemyStatus.HP = 66;
            _bossInfo[0].enemyStatus.Gold = 200;
            // Boss_A and Boss_B walk the same row over different spans: x 4 to 24 and x 0 to 20.
            _bossInfo[0].enemy_path = new Vector2[]{
                new Vector2(4f, 0f),
                new Vector2(24f, 0f)};

            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);

            _bossInfo[1] = new EnemyInformation();
            _bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_B;
            _bossInfo[1].enemyStatus.LV = 1;
            _bossInfo[1].enemyStatus.HP = 66;
            _bossInfo[1].enemyStatus.Gold = 200;
            _bossInfo[1].enemy_path = new Vector2[]{
                new Vector2(0f, 0f),
                new Vector2(20f, 0f)};

            _bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);

            _bossInfo[2] = new EnemyInformation();
            _bossInfo[2].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
            _bossInfo[2].enemyStatus.LV = 1;
            _bossInfo[2].enemyStatus.HP = 72;
            _bossInfo[2].enemyStatus.Gold = 200;
            _bossInfo[2].enemy_path = new Vector2[]{
                new Vector2(12f, 4f)};

            _bossInfo[2] = _bossInfo[2].EnemyPathCorrect(_bossInfo[2]);
        }

        /// <summary>
        /// Adds four m03 entries with 15 HP and Gold 55, all on row y 8. Their paths mirror each
        /// other about x 13: (0, 8)-(4, 8) against (26, 8)-(22, 8), and (12, 8)-(6, 8) against (14,
        /// 8)-(20, 8).
        /// </summary>
        public void EnemyInfo()
        {
            EnemyInformation tmp = new EnemyInformation();

            //敵1
            tmp = new EnemyInformation();
            tmp.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            tmp.enemyStatus.LV = 1;
            tmp.enemyStatus.HP = 15;
            tmp.enemyStatus.Gold = 55;
            tmp.enemy_path = new Vector2[]{
                new Vector2(0f, 8f),
                new Vector2(4f, 8f)};

            // The return value of EnemyPathCorrect replaces tmp before it is added, so the list
            // holds the corrected entries.
            tmp = tmp.EnemyPathCorrect(tmp);

            _enemyInfo.Add(tmp);     //追加

            //敵2
            tmp = new EnemyInformation();
            tmp.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            tmp.enemyStatus.LV = 1;
            tmp.enemyStatus.HP = 15;
            tmp.enemyStatus.Gold = 55;
            tmp.enemy_path = new Vector2[]{
                new Vector2(26f, 8f),
                new Vector2(22f, 8f)};

            tmp = tmp.EnemyPathCorrect(tmp);

            _enemyInfo.Add(tmp);     //追加

            //敵3
            tmp = new EnemyInformation();
            tmp.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            tmp.enemyStatus.LV = 1;
            tmp.enemyStatus.HP = 15;
            tmp.enemyStatus.Gold = 55;
            tmp.enemy_path = new Vector2[]{
                new Vector2(12f, 8f),
                new Vector2(6f, 8f)};

            tmp = tmp.EnemyPathCorrect(tmp);

            _enemyInfo.Add(tmp);     //追加

            //敵4
            tmp = new EnemyInformation();
            tmp.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            tmp.enemyStatus.LV = 1;
            tmp.enemyStatus.HP = 15;
            tmp.enemyStatus.Gold = 55;
            tmp.enemy_path = new Vector2[]{
                new Vector2(14f, 8f),
                new Vector2(20f, 8f)};

            tmp = tmp.EnemyPathCorrect(tmp);

            _enemyInfo.Add(tmp);     //追加
        }
    }
}
