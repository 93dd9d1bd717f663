/*
 * Builds this stage's single boss. The constructor fills one brick-throw area, then fills the
 * boss's EnemyInformation with a fixed status and a four-point path. It passes both, with the
 * shared brick and item lists, to a new Boss_A, and getBossClass hands back the result.
 */
using System.Collections.Generic;

//敵クラスをnewしたりするライブラリを使います。
using RPG_Project;

using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

namespace Parameter
{
    /// <summary>
    /// ボスクラスをnewするクラス。
    /// </summary>
    public class Boss1_1_Hard
    {
        Enemy[] _boss = new Enemy[1];
        EnemyInformation[] _bossInfo = new EnemyInformation[1];

        //ボスエリアギミック。
        List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();

        public Boss1_1_Hard(List<Brick> brick, List<Item> item)
        {
            // Both setup calls run before Boss_A is created, so it receives a filled area list and
            // a non-null _bossInfo[0]; array slots start out null.
            CheckThrowArea();
            BossInfo();
            _boss[0] = new Boss_A(brick, item, _throwArea, 1f, _bossInfo[0]);
        }
        //クラスを各ボスのパラメータと一緒に返すメソッド。
        public Enemy[] getBossClass() { return _boss; }



        //各ボスのギミックの配置を宣言するメソッド。ここで指定した為、Boss_A.cs内ではConst.Game.IsSquareを指定する必要がない。
        public void CheckThrowArea()
        {
            //これ以上引数を増やしたくない。
            ThrowBrickAreaFunction WA = new ThrowBrickAreaFunction(new Vector2i(4, 10), new Vector2i(24, 14), Brick.BrickType.Level1);
            // Each call appends, so calling CheckThrowArea again would leave a second identical
            // area in _throwArea.
            _throwArea.Add(WA);

        }
        public void BossInfo()
        {
            _bossInfo[0] = new EnemyInformation();
            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_A;
            _bossInfo[0].enemyStatus.LV = 1;
            _bossInfo[0].enemyStatus.HP = 100;
            _bossInfo[0].enemyStatus.Gold = 200;
            _bossInfo[0].enemy_path = new Vector2[] 
            {
                new Vector2(4, 2),new Vector2(4,6),new Vector2(20,6),new Vector2(20,2)
            };
            // The value EnemyPathCorrect returns replaces the slot, so Boss_A is given that result
            // rather than the four raw points.
            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);
        }
    }
}
