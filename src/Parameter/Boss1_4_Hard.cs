/*
 * Sets up a stage with one Boss_C, seven brick-throw areas and six m03 escorts. The constructor
 * runs BossInfo before CheckThrowArea. Both finish before Boss_C is created, so it still gets a
 * filled list and a non-null _bossInfo[0]. Besides the lists and the info entry, Boss_C takes the
 * numeric arguments 1.5f, 26, 0 and 1f. The escorts go to GameScene._enemyInfo rather than into
 * this object.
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
    public class Boss1_4_Hard
    {
        Enemy[] _boss = new Enemy[1];
        EnemyInformation[] _bossInfo = new EnemyInformation[1];

        /// <summary>
        /// Starts empty, is filled only by CheckThrowArea and is handed to Boss_C.
        /// </summary>
        List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();

        public Boss1_4_Hard(List<Brick> brick, List<Item> item)
        {
            // Swapping these two calls changes nothing shown here, since neither reads what the
            // other writes.
            BossInfo();
            CheckThrowArea();
            _boss[0] = new Boss_C(brick, item, _throwArea, 1.5f, 26, 0, 1f, _bossInfo[0]);
        }
        //クラスを各ボスのパラメータと一緒に返すメソッド。
        public Enemy[] getBossClass() { return _boss; }

        public void CheckThrowArea()
        {
            // The seven areas chain end to start along the first component: 0-2, 2-4, 4-12, 12-14,
            // 14-24, 24-26, 26-28. The Level1 areas use 6 and 8 for the second component. The
            // three Bomb areas, starting at 2, 12 and 24, use 7 and 8.
            ThrowBrickAreaFunction WA = new ThrowBrickAreaFunction(new Vector2i(0, 6), new Vector2i(2, 8), Brick.BrickType.Level1);
            _throwArea.Add(WA);
            // WA is reassigned after each Add. The list already holds the previous area, so only
            // the local variable changes.
            WA = new ThrowBrickAreaFunction(new Vector2i(2, 7), new Vector2i(4, 8), Brick.BrickType.Bomb);
            _throwArea.Add(WA);
            WA = new ThrowBrickAreaFunction(new Vector2i(4, 6), new Vector2i(12, 8), Brick.BrickType.Level1);
            _throwArea.Add(WA);
            WA = new ThrowBrickAreaFunction(new Vector2i(12, 7), new Vector2i(14, 8), Brick.BrickType.Bomb);
            _throwArea.Add(WA);
            WA = new ThrowBrickAreaFunction(new Vector2i(14, 6), new Vector2i(24, 8), Brick.BrickType.Level1);
            _throwArea.Add(WA);
            WA = new ThrowBrickAreaFunction(new Vector2i(24, 7), new Vector2i(26, 8), Brick.BrickType.Bomb);
            _throwArea.Add(WA);
            WA = new ThrowBrickAreaFunction(new Vector2i(26, 6), new Vector2i(28, 8), Brick.BrickType.Level1);
            _throwArea.Add(WA);

        }
        public void BossInfo()
        {
            _bossInfo[0] = new EnemyInformation();
            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_C;
            _bossInfo[0].enemyStatus.LV = 1;
            _bossInfo[0].enemyStatus.HP = 140;
            _bossInfo[0].enemyStatus.Gold = 200;
            _bossInfo[0].enemy_path = new Vector2[] 
            {
                new Vector2(2, 0),new Vector2(22,0)
            };
            // Boss_C receives the value EnemyPathCorrect returns in place of the raw path from x 2
            // to 22 at y 0.
            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);

            EnemyInformation _enemyInfo = new EnemyInformation();
            // Six m03 escorts follow, three at y 8 and three at y 10. This one and the next mirror
            // in x about 13: 4 to 8 against 22 to 18, summing to 26 at each end.
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(4,8),new Vector2(8,8),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            // Each escort is appended to GameScene._enemyInfo, so calling BossInfo twice would add
            // all six again.
            GameScene._enemyInfo.Add(_enemyInfo);

            _enemyInfo = new EnemyInformation();
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(22,8),new Vector2(18,8),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            GameScene._enemyInfo.Add(_enemyInfo);

            _enemyInfo = new EnemyInformation();
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(10,8),new Vector2(14,8),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            GameScene._enemyInfo.Add(_enemyInfo);

            _enemyInfo = new EnemyInformation();
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(8,10),new Vector2(4,10),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            // This y 10 path runs 8 to 4, the reverse of the first escort's 4 to 8 at y 8. The
            // other two y 10 escorts likewise reverse 22 to 18 and 10 to 14.
            GameScene._enemyInfo.Add(_enemyInfo);

            _enemyInfo = new EnemyInformation();
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(18,10),new Vector2(22,10),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            GameScene._enemyInfo.Add(_enemyInfo);

            _enemyInfo = new EnemyInformation();
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(14,10),new Vector2(10,10),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            GameScene._enemyInfo.Add(_enemyInfo);
            
        }
    }
}
