/*
 * Sets up this stage's four bosses along with the data they need: boss status and paths, two lists
 * of ordinary enemy entries, and a list of areas where bricks can be thrown. The constructor runs
 * BossInfo, EnemyInfo and CheckThrowArea in that order, then creates a Boss_B, a Boss_G1, a
 * Boss_G3 and a Boss_F, each with the _bossInfo element at its own index. Boss_G1 and Boss_F get
 * the two entry lists, Boss_G3 gets the brick list and the throw areas, and every boss gets the
 * caller's item list. getBossClass returns the resulting array.
 */
using System.Collections.Generic;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.Core;
using RPG_Project;

namespace Parameter
{

    /// <summary>
    /// The three setup methods are public; calling them again would append more entries to lists
    /// that were already handed to the bosses.
    /// </summary>
    public class Boss3_6_Hard
    {
        /// <summary>
        /// Four slots, in order Boss_B, Boss_G1, Boss_G3 and Boss_F.
        /// </summary>
        Enemy[] _boss = new Enemy[4];
        //  ボス情報
        EnemyInformation[] _bossInfo = new EnemyInformation[4];
        //  投げるブロックのエリア
        List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();
        private List<ThrowBrickAreaFunction> _throwArea2 = new List<ThrowBrickAreaFunction>();

        //  マス情報
        private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
        /// <summary>
        /// _enemyInfo (four boss-side entries) goes to Boss_G1, and _enemyInfo2 (six
        /// protagonist-side entries) goes to the Boss_F.
        /// </summary>
        private List<EnemyInformation> _enemyInfo2 = new List<EnemyInformation>();

        /// <summary>
        /// All three setup calls must finish before the bosses are built: the constructors read
        /// _bossInfo elements, the entry lists and _throwArea, which would otherwise be null or
        /// empty.
        /// </summary>
        public Boss3_6_Hard(List<Brick> brick, List<Enemy> enemy, List<Item> item)
        {
            BossInfo();
            EnemyInfo();
            // CheckThrowArea only feeds Boss_G3, but it still has to run before that line.
            CheckThrowArea();
            //  ボス
            _boss[0] = new Boss_B(item, 1.5f , _bossInfo[0]);
            // Boss_G1 gets the caller's enemy list, the boss-side entries, 22 and 2.0f, with the
            // HP 120 info at index 1.
            _boss[1] = new Boss_G1(item, enemy, 22, 2.0f, _enemyInfo, _bossInfo[1]);
            // Boss_G3 receives the bricks, the three throw areas and 100, but no enemy list.
            _boss[2] = new Boss_G3(brick, item, _throwArea, 100, _bossInfo[2]);
            // The fourth info is typed Boss_F and goes to a Boss_F, with count argument 25 and the
            // six protagonist-side entries.
            _boss[3] = new Boss_F(item, enemy, 25, _enemyInfo2,_bossInfo[3]);
        }

        /// <summary>
        /// ボスをnewしたクラスを返す
        /// </summary>
        /// <returns></returns>
        public Enemy[] getBossClass()
        {
            // Returns the field itself, so changes a caller makes to its elements are seen here
            // too.
            return _boss;
        }

        /// <summary>
        /// 投げることができるエリアを設定
        /// </summary>
        public void CheckThrowArea()
        {
            //  Boss_3.6     1エリア
            ThrowBrickAreaFunction area
                = new ThrowBrickAreaFunction
                (new Vector2i(8, 4), new Vector2i(12, 6), Brick.BrickType.Level1);
            // Each area runs from y 4 to y 6 and is 4 wide; this one spans x 8 to 12, the next x 4
            // to 8, and the last x 0 to 4. Neighbours share an edge, so together they cover x 0 to
            // 12.
            _throwArea.Add(area);
            //  Boss_3.6     ２エリア
            area
                = new ThrowBrickAreaFunction
                (new Vector2i(4, 4), new Vector2i(8, 6), Brick.BrickType.Level1);
            // Areas are added from right to left, so list index 0 is the area with the largest x.
            _throwArea.Add(area);

            //  Boss_3.6     ３エリア
            area
                = new ThrowBrickAreaFunction
                (new Vector2i(0, 4), new Vector2i(4, 6), Brick.BrickType.Level1);
            // All three areas use BrickType.Level1.
            _throwArea.Add(area);
        }

        /// <summary>
        /// ボスのInfoのnew
        /// </summary>
        public void BossInfo()
        {
            // ボス_B
            _bossInfo[0] = new EnemyInformation();
            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_B;
            _bossInfo[0].enemyStatus.LV = 1;
            _bossInfo[0].enemyStatus.HP = 120;
            _bossInfo[0].enemyStatus.Gold = 200;
            // Boss_B is the only boss in this stage with a two-point path, running along y 0 from
            // x 4 to x 20.
            _bossInfo[0].enemy_path = new Vector2[]
            { new Vector2(4.0f , 0.0f) , new Vector2(20.0f , 0.0f) };
            // As with every entry here, the corrected value replaces the raw one in the slot.
            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);
            // ボス_G_１
            _bossInfo[1] = new EnemyInformation();
            // Both Boss_G entries share type Boss_G but differ in HP (120 and 150) and position
            // ((12,4) and (0,10)).
            _bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
            _bossInfo[1].enemyStatus.LV = 1;
            _bossInfo[1].enemyStatus.HP = 120;
            _bossInfo[1].enemyStatus.Gold = 200;
            _bossInfo[1].enemy_path = new Vector2[]
            { new Vector2(12.0f , 4.0f) };
            _bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);
            // ボス_G_２
            _bossInfo[2] = new EnemyInformation();
            _bossInfo[2].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
            _bossInfo[2].enemyStatus.LV = 1;
            _bossInfo[2].enemyStatus.HP = 150;
            _bossInfo[2].enemyStatus.Gold = 200;
            _bossInfo[2].enemy_path = new Vector2[]
            { new Vector2(0.0f , 10.0f) };
            _bossInfo[2] = _bossInfo[2].EnemyPathCorrect(_bossInfo[2]);
            // ボス_G_３
            _bossInfo[3] = new EnemyInformation();
            // Typed Boss_F with HP 180, and paired with the Boss_F created in _boss[3].
            _bossInfo[3].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_F;
            _bossInfo[3].enemyStatus.LV = 1;
            _bossInfo[3].enemyStatus.HP = 180;
            _bossInfo[3].enemyStatus.Gold = 200;
            _bossInfo[3].enemy_path = new Vector2[]
            { new Vector2(24.0f , 10.0f) };
            _bossInfo[3] = _bossInfo[3].EnemyPathCorrect(_bossInfo[3]);
        }

        /// <summary>
        /// 敵（マス）のInfo初期設定
        /// </summary>
        public void EnemyInfo()
        {
            //－－－－－－－－－－－
            // ボス側
            //－－－－－－－－－－－
            //  敵 Info初期化
            EnemyInformation enemyInfo = new EnemyInformation();
            //  敵1
            enemyInfo = new EnemyInformation();
            // All ten entries here use type m03, level 1, HP 21 and gold 55, which is lower HP
            // than the 40 used in Boss3_5_Hard.
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 21;
            enemyInfo.enemyStatus.Gold = 55;
            // Boss-side paths are two-unit moves along x; this one goes from (12,8) to (10,8), and
            // the next one mirrors it toward x 16.
            enemyInfo.enemy_path = new Vector2[]
            { new Vector2(12.0f, 8.0f) , new Vector2(10.0f, 8.0f) };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);
            //  敵2
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 21;
            enemyInfo.enemyStatus.Gold = 55;
            enemyInfo.enemy_path = new Vector2[]
            { new Vector2(14.0f, 8.0f) , new Vector2(16.0f, 8.0f) };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);
            //  敵3
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 21;
            enemyInfo.enemyStatus.Gold = 55;
            enemyInfo.enemy_path = new Vector2[]
            { new Vector2(4.0f, 6.0f) , new Vector2(0.0f, 6.0f) };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);
            //  敵4
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 21;
            enemyInfo.enemyStatus.Gold = 55;
            enemyInfo.enemy_path = new Vector2[]
            { new Vector2(4.0f, 8.0f) , new Vector2(0.0f, 8.0f) };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            // _enemyInfo ends with four entries.
            _enemyInfo.Add(enemyInfo);

            //－－－－－－－－－－－
            // 主人公側
            //－－－－－－－－－－－
            //  敵1
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 21;
            enemyInfo.enemyStatus.Gold = 55;
            // The first three protagonist-side paths step +x along y 4 and the last three step −x
            // along y 6; each row spans x 16 to 26.
            enemyInfo.enemy_path = new Vector2[]
            { new Vector2(16.0f, 4.0f) , new Vector2(18.0f, 4.0f) };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            // From here on, entries go to _enemyInfo2, which the Boss_F receives.
            _enemyInfo2.Add(enemyInfo);
            //  敵2
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 21;
            enemyInfo.enemyStatus.Gold = 55;
            enemyInfo.enemy_path = new Vector2[]
            { new Vector2(20.0f, 4.0f) , new Vector2(22.0f, 4.0f) };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo2.Add(enemyInfo);
            //  敵3
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 21;
            enemyInfo.enemyStatus.Gold = 55;
            enemyInfo.enemy_path = new Vector2[]
            { new Vector2(24.0f, 4.0f) , new Vector2(26.0f, 4.0f) };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo2.Add(enemyInfo);
            //  敵4
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 21;
            enemyInfo.enemyStatus.Gold = 55;
            enemyInfo.enemy_path = new Vector2[]
            { new Vector2(26.0f, 6.0f) , new Vector2(24.0f, 6.0f) };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo2.Add(enemyInfo);
            //  敵5
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 21;
            enemyInfo.enemyStatus.Gold = 55;
            enemyInfo.enemy_path = new Vector2[]
            { new Vector2(22.0f, 6.0f) , new Vector2(20.0f, 6.0f) };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            // Fifth entry, continuing the y 6 row leftward from (22,6) to (20,6).
            _enemyInfo2.Add(enemyInfo);
            //  敵6
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 21;
            enemyInfo.enemyStatus.Gold = 55;
            enemyInfo.enemy_path = new Vector2[]
            { new Vector2(18.0f, 6.0f) , new Vector2(16.0f, 6.0f) };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            // Six entries in total, two more than the boss-side list.
            _enemyInfo2.Add(enemyInfo);
        }

    }
}
