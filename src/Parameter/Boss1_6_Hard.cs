/*
 * Sets up a stage with three Boss_E bosses and two m03 escorts, with no throw areas. BossInfo
 * fills all three _bossInfo slots and appends the escorts to GameScene._enemyInfo. The constructor
 * then builds each Boss_E from the brick and item lists, Brick.BrickType.Level4 and the matching
 * info slot, so _boss[i] pairs with _bossInfo[i].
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
    public class Boss1_6_Hard
    {
        /// <summary>
        /// Three slots, all filled by the constructor, so getBossClass never sees a null slot once
        /// construction completes.
        /// </summary>
        Enemy[] _boss = new Enemy[3];
        EnemyInformation[] _bossInfo = new EnemyInformation[3];

        public Boss1_6_Hard(List<Brick> brick, List<Item> item)
        {
            BossInfo();
            // Every boss gets the same brick type, Level4, so they differ only in their info
            // entries.
            _boss[0] = new Boss_E(brick, item, Brick.BrickType.Level4, _bossInfo[0]);
            _boss[1] = new Boss_E(brick, item, Brick.BrickType.Level4, _bossInfo[1]);
            _boss[2] = new Boss_E(brick, item, Brick.BrickType.Level4, _bossInfo[2]);
        }
        //クラスを各ボスのパラメータと一緒に返すメソッド。
        public Enemy[] getBossClass() { return _boss; }

        public void BossInfo()
        {
            _bossInfo[0] = new EnemyInformation();
            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_E;
            _bossInfo[0].enemyStatus.LV = 1;
            _bossInfo[0].enemyStatus.HP = 130;
            _bossInfo[0].enemyStatus.Gold = 200;
            // Each boss path, as written, ends where it starts. Here it goes from 12,2 to 12,0 and
            // back to 12,2.
            _bossInfo[0].enemy_path = new Vector2[] 
            {
                new Vector2(12, 2),new Vector2(12,0),new Vector2(12,2),
            };
            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);


            _bossInfo[1] = new EnemyInformation();
            _bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_E;
            _bossInfo[1].enemyStatus.LV = 1;
            _bossInfo[1].enemyStatus.HP = 130;
            _bossInfo[1].enemyStatus.Gold = 200;
            // The first boss moves between y 2 and 0. This one and the third start at y 0 and go
            // to y 4, at x 20 and x 4.
            _bossInfo[1].enemy_path = new Vector2[] 
            {
                new Vector2(20, 0),new Vector2(20,4),new Vector2(20,0)
            };
            _bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);


            _bossInfo[2] = new EnemyInformation();
            _bossInfo[2].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_E;
            _bossInfo[2].enemyStatus.LV = 1;
            _bossInfo[2].enemyStatus.HP = 130;
            _bossInfo[2].enemyStatus.Gold = 200;
            _bossInfo[2].enemy_path = new Vector2[] 
            {
                new Vector2(4, 0),new Vector2(4,4),new Vector2(4,0)
            };
            _bossInfo[2] = _bossInfo[2].EnemyPathCorrect(_bossInfo[2]);


            EnemyInformation _enemyInfo = new EnemyInformation();
            // The two escorts sit at x 0 and x 26, and each moves between y 0 and 4.
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(0,0),new Vector2(0,4),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            // Each escort goes to GameScene._enemyInfo, so calling BossInfo again would add both
            // once more.
            GameScene._enemyInfo.Add(_enemyInfo);

            _enemyInfo = new EnemyInformation();
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(26,0),new Vector2(26,4),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            GameScene._enemyInfo.Add(_enemyInfo);

        }
    }
}
