/*
 * Sets up a stage with one Boss_D, two Level1 brick-throw areas and four m02 escorts.
 * CheckThrowArea runs first, then BossInfo fills _bossInfo[0] and appends the escorts to
 * GameScene._enemyInfo. The constructor then builds Boss_D from the brick and item lists, the
 * areas, the float 0.3f and that entry, and getBossClass returns the one-element array.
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
    public class Boss1_7_Hard
    {
        Enemy[] _boss = new Enemy[1];
        EnemyInformation[] _bossInfo = new EnemyInformation[1];

        //ボスエリアギミック。
        List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();

        public Boss1_7_Hard(List<Brick> brick, List<Item> item)
        {
            CheckThrowArea();
            BossInfo();
            // The area list and _bossInfo[0] are both ready here because the two setup methods ran
            // first.
            _boss[0] = new Boss_D(brick, item, _throwArea, 0.3f, _bossInfo[0]);
        }
        //クラスを各ボスのパラメータと一緒に返すメソッド。
        public Enemy[] getBossClass() { return _boss; }


        //各ボスのギミックの配置を宣言するメソッド。ここで指定した為、Boss_A.cs内ではConst.Game.IsSquareを指定する必要がない。
        public void CheckThrowArea()
        {
            //これ以上引数を増やしたくない。
            ThrowBrickAreaFunction WA = new ThrowBrickAreaFunction(new Vector2i(0, 2), new Vector2i(10, 3), Brick.BrickType.Level1);
            // The two areas mirror each other in x about 14: 0 to 10 and 18 to 28, so 0+28 = 10+18
            // = 28. Both use y values 2 and 3.
            _throwArea.Add(WA);

            WA = new ThrowBrickAreaFunction(new Vector2i(18, 2), new Vector2i(28, 3), Brick.BrickType.Level1);
            _throwArea.Add(WA);

        }
        public void BossInfo()
        {
            _bossInfo[0] = new EnemyInformation();
            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_D;
            _bossInfo[0].enemyStatus.LV = 1;
            _bossInfo[0].enemyStatus.HP = 180;
            _bossInfo[0].enemyStatus.Gold = 200;
            // This path holds a single point, so the data gives Boss_D no second point to move
            // toward.
            _bossInfo[0].enemy_path = new Vector2[] 
            {
                new Vector2(10, 2)
            };
            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);

            EnemyInformation _enemyInfo = new EnemyInformation();
            // The escorts pair up mirrored in x about 13, each moving two units. At y 6, 10 to 12
            // pairs with 16 to 14; at y 8, 12 to 10 pairs with 14 to 16.
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(10,6),new Vector2(12,6),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            // Appending to GameScene._enemyInfo means a repeated BossInfo call adds all four
            // again.
            GameScene._enemyInfo.Add(_enemyInfo);

            _enemyInfo = new EnemyInformation();
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(16,6),new Vector2(14,6),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            GameScene._enemyInfo.Add(_enemyInfo);

            _enemyInfo = new EnemyInformation();
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(12,8),new Vector2(10,8),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            // This y 8 path, 12 to 10, is the first escort's 10 to 12 at y 6 reversed, and the
            // next one reverses 16 to 14 the same way.
            GameScene._enemyInfo.Add(_enemyInfo);

            _enemyInfo = new EnemyInformation();
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(14,8),new Vector2(16,8),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            GameScene._enemyInfo.Add(_enemyInfo);
            
        }
    }
}
