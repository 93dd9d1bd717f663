/*
 * Sets up a stage with one Boss_B and four m02 escorts, with no brick-throw areas, so the
 * constructor takes only the item list. BossInfo fills _bossInfo[0] with a status and a two-point
 * path at y 0. It also appends the four escorts to GameScene._enemyInfo. The constructor then
 * builds Boss_B from the items, the float 1.5f and that entry.
 */
using System.Collections.Generic;

//敵クラスをnewしたりするライブラリを使います。

using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using RPG_Project;

namespace Parameter
{
    /// <summary>
    /// ボスクラスをnewするクラス。
    /// </summary>
    public class Boss1_3_Hard
    {
        Enemy[] _boss = new Enemy[1];
        EnemyInformation[] _bossInfo = new EnemyInformation[1];

        public Boss1_3_Hard(List<Item> item)
        {
            // Must run before Boss_B is built, or _bossInfo[0] would still be null when passed.
            BossInfo();
            _boss[0] = new Boss_B(item, 1.5f, _bossInfo[0]);
        }
        //クラスを各ボスのパラメータと一緒に返すメソッド。
        public Enemy[] getBossClass() { return _boss; }


        public void BossInfo()
        {
            _bossInfo[0] = new EnemyInformation();
            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_B;
            _bossInfo[0].enemyStatus.LV = 1;
            _bossInfo[0].enemyStatus.HP = 130;
            _bossInfo[0].enemyStatus.Gold = 200;
            _bossInfo[0].enemy_path = new Vector2[] 
            {
                new Vector2(2, 0),new Vector2(22,0)
            };
            // Boss_B gets the value EnemyPathCorrect returns in place of the raw two points.
            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);

            //足止めモンスターのデバッグ。

            EnemyInformation _enemyInfo = new EnemyInformation();
            // All four escorts stay at y 10 and pair up mirrored in x about 13. The path 2 to 6
            // pairs with 24 to 20, and 6 to 10 pairs with 20 to 16, each pair summing to 26 at
            // both ends.
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(2,10),new Vector2(6,10),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            // Appending here means each BossInfo call adds another set of four to the shared list.
            GameScene._enemyInfo.Add(_enemyInfo);

            _enemyInfo = new EnemyInformation();
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(24,10),new Vector2(20,10),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            GameScene._enemyInfo.Add(_enemyInfo);

            _enemyInfo = new EnemyInformation();
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(6,10),new Vector2(10,10),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            GameScene._enemyInfo.Add(_enemyInfo);

            _enemyInfo = new EnemyInformation();
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(20,10),new Vector2(16,10),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            GameScene._enemyInfo.Add(_enemyInfo);
            
        }
    }
}
