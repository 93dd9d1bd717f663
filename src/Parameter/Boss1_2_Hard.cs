/*
 * Sets up a stage with one Boss_A and six extra m02 enemies. The constructor fills a single Level2
 * throw area. BossInfo then writes the boss's status and two-point path into _bossInfo[0]. As a
 * side effect, BossInfo also appends six escort EnemyInformation entries to GameScene._enemyInfo,
 * which is reached through the type name, instead of keeping them in this object. The boss is
 * created last from the area list and _bossInfo[0], and getBossClass returns the one-element
 * array.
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
    public class Boss1_2_Hard
    {
        /// <summary>
        /// Holds exactly one slot. getBossClass returns this array itself, so a caller that writes
        /// into it changes this object's boss list too.
        /// </summary>
        Enemy[] _boss = new Enemy[1];
        EnemyInformation[] _bossInfo = new EnemyInformation[1];

        //ボスエリアギミック。
        List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();

        public Boss1_2_Hard(List<Brick> brick, List<Item> item)
        {
            // Both setup methods finish before the Boss_A constructor runs, so it is handed a
            // filled _throwArea and a non-null _bossInfo[0].
            CheckThrowArea();
            BossInfo();
            _boss[0] = new Boss_A(brick, item, _throwArea, 1.5f, _bossInfo[0]);
        }
        //クラスを各ボスのパラメータと一緒に返すメソッド。
        public Enemy[] getBossClass() { return _boss; }


        //各ボスのギミックの配置を宣言するメソッド。ここで指定した為、Boss_A.cs内ではConst.Game.IsSquareを指定する必要がない。
        public void CheckThrowArea()
        {
            //これ以上引数を増やしたくない。
            ThrowBrickAreaFunction WA = new ThrowBrickAreaFunction(new Vector2i(2, 6), new Vector2i(26, 8), Brick.BrickType.Level2);
            // Each call appends, so calling CheckThrowArea again would leave two identical areas
            // in _throwArea.
            _throwArea.Add(WA);

        }
        public void BossInfo()
        {
            _bossInfo[0] = new EnemyInformation();
            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_A;
            _bossInfo[0].enemyStatus.LV = 1;
            _bossInfo[0].enemyStatus.HP = 112;
            _bossInfo[0].enemyStatus.Gold = 200;
            _bossInfo[0].enemy_path = new Vector2[] 
            {
                new Vector2(2, 2),new Vector2(22,2)
            };
            // Boss_A receives the value EnemyPathCorrect returns, not the raw pair of points.
            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);

            //足止めモンスターのデバッグ。
            EnemyInformation _enemyInfo = new EnemyInformation();
            // The boss's status is set field by field, but each escort takes its whole status from
            // get_MonsterAbility. All six escorts use the same type and argument and differ only
            // in their paths.
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(24,10),new Vector2(20,10),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            // Every escort goes straight into GameScene._enemyInfo, so a second BossInfo call
            // would add all six again.
            GameScene._enemyInfo.Add(_enemyInfo);

            // Escort paths come in pairs that mirror in x about 13. This one runs 2 to 6 on y 10,
            // and the previous one runs 24 to 20, so 2+24 = 6+20 = 26.
            _enemyInfo = new EnemyInformation();
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(2,10),new Vector2(6,10),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            GameScene._enemyInfo.Add(_enemyInfo);

            _enemyInfo = new EnemyInformation();
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(20,8),new Vector2(24,8),
            };
            // The y 8 escorts pair the same way: 20 to 24 here against 6 to 2 next, and 16 to 20
            // against 10 to 6.
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            GameScene._enemyInfo.Add(_enemyInfo);

            _enemyInfo = new EnemyInformation();
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(6,8),new Vector2(2,8),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            GameScene._enemyInfo.Add(_enemyInfo);

            _enemyInfo = new EnemyInformation();
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(16,8),new Vector2(20,8),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            GameScene._enemyInfo.Add(_enemyInfo);

            _enemyInfo = new EnemyInformation();
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(10,8),new Vector2(6,8),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            GameScene._enemyInfo.Add(_enemyInfo);
            
        }
    }
}
