/*
 * Builds the three bosses for this stage and the lists of ordinary enemy entries that two of them
 * receive. The constructor first fills _bossInfo with each boss's type, level, HP, gold and path.
 * It then fills the two entry lists, and only after that creates the boss objects, each with its
 * own EnemyInformation plus the brick, enemy and item lists passed in by the caller. Every
 * EnemyInformation built here is passed through EnemyPathCorrect, and the value that method
 * returns is what gets stored. getBossClass hands the finished array back.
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
    /// BossInfo and EnemyInfo are public; calling EnemyInfo again would append five more entries to
    /// each list that was already given to the bosses.
    /// </summary>
    public class Boss3_5_Hard
    {
        /// <summary>
        /// Slots 0 and 1 hold Boss_F instances and slot 2 holds a Boss_E; the size 3 matches the
        /// three _bossInfo entries filled by BossInfo.
        /// </summary>
        Enemy[] _boss = new Enemy[3];
        //  ボス情報
        EnemyInformation[] _bossInfo = new EnemyInformation[3];
        //  マス情報
        private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
        /// <summary>
        /// _enemyInfo holds the five boss-side entries and goes to the first Boss_F; this list
        /// holds the five protagonist-side entries and goes to the second.
        /// </summary>
        private List<EnemyInformation> _enemyInfo_F = new List<EnemyInformation>();

        /// <summary>
        /// The order matters: BossInfo and EnemyInfo must run before any boss is created, or the
        /// _bossInfo elements would still be null and both entry lists empty when the constructors
        /// below receive them.
        /// </summary>
        public Boss3_5_Hard(List<Brick> brick, List<Enemy> enemy, List<Item> item)
        {
            BossInfo();
            EnemyInfo();
            //  ボス
            _boss[0] = new Boss_F(item, enemy, 20, _enemyInfo, _bossInfo[0]);
            // Same type, HP and count argument 20 as the first Boss_F; it differs only in its path
            // point, (8,0) instead of (16,0), and in receiving the protagonist-side list. Both
            // share the caller's enemy list.
            _boss[1] = new Boss_F(item, enemy, 20, _enemyInfo_F, _bossInfo[1]);
            // Boss_E takes the brick list and BrickType.Level2 instead of the enemy list, and uses
            // the third info entry, with HP 150.
            _boss[2] = new Boss_E(brick, item, RPG_Project.Brick.BrickType.Level2, _bossInfo[2]);
        }

        /// <summary>
        /// ボスをnewしたクラスを返す
        /// </summary>
        /// <returns></returns>
        public Enemy[] getBossClass()
        {
            // Returns the field itself, not a copy, so a caller that replaces an element also
            // changes what this object holds.
            return _boss;
        }

        /// <summary>
        /// ボスのInfoのnew
        /// </summary>
        public void BossInfo()
        {
            // ボス_F_１
            _bossInfo[0] = new EnemyInformation();
            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_F;
            _bossInfo[0].enemyStatus.LV = 1;
            _bossInfo[0].enemyStatus.HP = 180;
            _bossInfo[0].enemyStatus.Gold = 200;
            // The path array holds a single point, (16, 0).
            _bossInfo[0].enemy_path = new Vector2[]
            { new Vector2(16.0f , 0.0f) };
            // The returned value replaces the array slot, so later code sees only what
            // EnemyPathCorrect produced.
            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);
            // ボス_F_２
            _bossInfo[1] = new EnemyInformation();
            _bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_F;
            _bossInfo[1].enemyStatus.LV = 1;
            _bossInfo[1].enemyStatus.HP = 180;
            _bossInfo[1].enemyStatus.Gold = 200;
            _bossInfo[1].enemy_path = new Vector2[]
            { new Vector2(8.0f, 0.0f) };
            _bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);
            // ボス_E_１
            _bossInfo[2] = new EnemyInformation();
            // The third boss differs from the other two in type (Boss_E) and in HP, 150 against
            // 180.
            _bossInfo[2].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_E;
            _bossInfo[2].enemyStatus.LV = 1;
            _bossInfo[2].enemyStatus.HP = 150;
            _bossInfo[2].enemyStatus.Gold = 200;
            // Three points, from (12,0) to (12,6) and back to (12,0), so the path ends where it
            // starts.
            _bossInfo[2].enemy_path = new Vector2[]
            { new Vector2(12.0f , 0.0f) ,
                new Vector2(12.0f , 6.0f) ,
                new Vector2(12.0f , 0.0f)};
            _bossInfo[2] = _bossInfo[2].EnemyPathCorrect(_bossInfo[2]);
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
            // All ten entries in this method share type m03, level 1, HP 40 and gold 55; only
            // their two-point paths and the list they join differ.
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 40;
            enemyInfo.enemyStatus.Gold = 55;
            // Boss-side paths stay within x 0 to 10; this one runs along y 4 from x 0 to x 4.
            enemyInfo.enemy_path = new Vector2[] { new Vector2(0.0f, 4.0f), new Vector2(4.0f, 4.0f), };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            // Each block starts from its own new EnemyInformation, so its settings are never
            // written onto an object that is already in the list.
            _enemyInfo.Add(enemyInfo);
            //  敵2
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 40;
            enemyInfo.enemyStatus.Gold = 55;
            enemyInfo.enemy_path = new Vector2[]
            { new Vector2(2.0f, 6.0f) , new Vector2(6.0f, 6.0f) };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);
            //  敵3
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 40;
            enemyInfo.enemyStatus.Gold = 55;
            enemyInfo.enemy_path = new Vector2[]
            { new Vector2(4.0f, 8.0f) , new Vector2(8.0f, 8.0f) };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);
            //  敵4
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 40;
            enemyInfo.enemyStatus.Gold = 55;
            enemyInfo.enemy_path = new Vector2[]
            { new Vector2(10.0f, 4.0f) , new Vector2(10.0f, 6.0f) };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            // This path is vertical: x stays at 10 while y goes from 4 to 6.
            _enemyInfo.Add(enemyInfo);
            //  敵5
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 40;
            enemyInfo.enemyStatus.Gold = 55;
            enemyInfo.enemy_path = new Vector2[]
            { new Vector2(2.0f, 10.0f), new Vector2(8.0f, 10.0f), };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            // Fifth and last boss-side entry, so _enemyInfo ends with five items.
            _enemyInfo.Add(enemyInfo);

            //－－－－－－－－－－－
            // 主人公側
            //－－－－－－－－－－－
            //  敵1
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 40;
            enemyInfo.enemyStatus.Gold = 55;
            // Protagonist-side paths lie between x 16 and 26, and most run toward smaller x, as in
            // this one from (26,4) to (22,4).
            enemyInfo.enemy_path = new Vector2[] { new Vector2(26.0f, 4.0f), new Vector2(22.0f, 4.0f), };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            // From here on, entries go to _enemyInfo_F, which the second Boss_F receives.
            _enemyInfo_F.Add(enemyInfo);
            //  敵2
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 40;
            enemyInfo.enemyStatus.Gold = 55;
            enemyInfo.enemy_path = new Vector2[]
            { new Vector2(24.0f, 6.0f) , new Vector2(20.0f, 6.0f) };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo_F.Add(enemyInfo);
            //  敵3
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 40;
            enemyInfo.enemyStatus.Gold = 55;
            enemyInfo.enemy_path = new Vector2[]
            { new Vector2(22.0f, 8.0f) , new Vector2(18.0f, 8.0f) };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo_F.Add(enemyInfo);
            //  敵4
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 40;
            enemyInfo.enemyStatus.Gold = 55;
            enemyInfo.enemy_path = new Vector2[]
            { new Vector2(24.0f, 10.0f) , new Vector2(18.0f, 10.0f) };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo_F.Add(enemyInfo);
            //  敵5
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemyInfo.enemyStatus.LV = 1;
            enemyInfo.enemyStatus.HP = 40;
            enemyInfo.enemyStatus.Gold = 55;
            // The only vertical protagonist-side path, at x 16 from y 4 to y 6.
            enemyInfo.enemy_path = new Vector2[]
            { new Vector2(16.0f, 4.0f), new Vector2(16.0f, 6.0f), };
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            // Five entries in total, the same count as the boss-side list.
            _enemyInfo_F.Add(enemyInfo);
        }

    }
}
