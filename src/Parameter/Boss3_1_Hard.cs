/*
 * Builds the two bosses for this stage and also adds six extra m03 enemies to the shared
 * GameScene._enemyInfo list. The constructor first runs BossInfo, which fills both _bossInfo
 * entries and appends to that static list. It then builds one Boss_B from each filled entry,
 * passing the item list and 1.5f. getBossClass hands the resulting array to the caller.
 */
using System.Collections.Generic;

using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;

using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

using RPG_Project;

namespace Parameter
{
    public class Boss3_1_Hard
    {
        Enemy[]     _boss = new Enemy[2];
        EnemyInformation[] _bossInfo = new EnemyInformation[2];

        /// <summary>
        /// BossInfo has to run before the two Boss_B objects are built, or they would receive
        /// _bossInfo entries that were never set up.
        /// </summary>
        public Boss3_1_Hard(List<Item> item)
        {
            BossInfo();

            _boss[0] = new Boss_B(item, 1.5f, _bossInfo[0]);
            _boss[1] = new Boss_B(item, 1.5f, _bossInfo[1]);
        }

        /*-------------------------------------------------------------------
         *  Boss3_1_Hardクラスの情報を返すメソッド。
         ------------------------------------------------------------------*/
        public Enemy[] getBossClass()
        {
            // This returns the array itself, not a copy, so the caller and this object share the
            // same two references.
            return _boss;
        }


        /*-------------------------------------------------------------------
         * Boss3_1_Hardクラスで使うボスに渡す値
         ------------------------------------------------------------------*/
        public void BossInfo()
        {
            //ボスの情報をセット
            _bossInfo[0] = new EnemyInformation();
            // Both bosses are Boss_B with level 1, 150 HP and 200 gold, so only their paths
            // differ.
            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_B;
            _bossInfo[0].enemyStatus.LV          = 1;
            _bossInfo[0].enemyStatus.HP          = 150;
            _bossInfo[0].enemyStatus.Gold        = 200;

            // Boss 0's path runs from (0,0) to (24,0). Boss 1 below covers the same span at y 4
            // but starts from the opposite end, (24,4).
            _bossInfo[0].enemy_path              = new Vector2[]{
                new Vector2(0f, 0f),new Vector2(24f, 0f)
            };

            // Only the value returned by EnemyPathCorrect is kept and later passed to Boss_B.
            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);

            //ボスの情報をセット
            _bossInfo[1] = new EnemyInformation();
            _bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_B;
            _bossInfo[1].enemyStatus.LV          = 1;
            _bossInfo[1].enemyStatus.HP          = 150;
            _bossInfo[1].enemyStatus.Gold        = 200;

            _bossInfo[1].enemy_path              = new Vector2[]{
                new Vector2(24f, 4f),new Vector2(0f, 4f)
            };

            _bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);

            //C D E
            EnemyInformation Info = new EnemyInformation();

            // Unlike the bosses, these minions take their status from get_MonsterAbility with type
            // m03 and argument 40, rather than having fields set one by one.
            Info.enemyStatus = Info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 40);

            Info.enemy_path = new Vector2[]{
                new Vector2(26f, 8f),new Vector2(20f, 8f)
            };

            Info = Info.EnemyPathCorrect (Info);
            // Minions go into the static GameScene._enemyInfo, not a field of this class, so every
            // call of BossInfo, including the constructor's, appends six more entries there.
            GameScene._enemyInfo.Add(Info);

            Info = new EnemyInformation();

            Info.enemyStatus = Info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 40);

            // The two y 8 paths start at opposite sides, 26 to 20 and 0 to 6, each six units long.
            Info.enemy_path = new Vector2[]{
                new Vector2(0f, 8f),new Vector2(6f, 8f)
            };

            Info = Info.EnemyPathCorrect (Info);
            GameScene._enemyInfo.Add(Info);

            Info = new EnemyInformation();

            Info.enemyStatus = Info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 40);

            // This path and the three after it run from y 8 to y 11 at x 10, 16, 12 and 14.
            Info.enemy_path = new Vector2[]{
                new Vector2(10f, 8f),new Vector2(10f, 11f)
            };

            Info = Info.EnemyPathCorrect (Info);
            GameScene._enemyInfo.Add(Info);

            Info = new EnemyInformation();
            Info.enemyStatus = Info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 40);

            Info.enemy_path = new Vector2[]{
                new Vector2(16f, 8f),new Vector2(16f,11f)
            };

            Info = Info.EnemyPathCorrect (Info);

            GameScene._enemyInfo.Add(Info);

            Info = new EnemyInformation();
            Info.enemyStatus = Info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 40);

            Info.enemy_path = new Vector2[]{
                new Vector2(12f, 8f),new Vector2(12f, 11f)
            };

            Info = Info.EnemyPathCorrect (Info);

            GameScene._enemyInfo.Add(Info);

            Info = new EnemyInformation();
            Info.enemyStatus = Info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 40);

            Info.enemy_path = new Vector2[]{
                new Vector2(14f, 8f),new Vector2(14f, 11f)
            };

            Info = Info.EnemyPathCorrect (Info);

            GameScene._enemyInfo.Add(Info);
        }

    }
}
