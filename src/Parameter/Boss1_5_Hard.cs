/*
 * Sets up a stage with two bosses, a Boss_A and a Boss_B, plus three m03 escorts. CheckThrowArea
 * fills one Level1 area for Boss_A. BossInfo fills both _bossInfo slots and appends the escorts to
 * GameScene._enemyInfo. The constructor then builds the bosses so that _boss[i] uses _bossInfo[i],
 * and getBossClass returns the two-element array in that order.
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
    public class Boss1_5_Hard
    {
        /// <summary>
        /// Both arrays have two slots indexed in step: slot 0 is the Boss_A and slot 1 the Boss_B.
        /// </summary>
        Enemy[] _boss = new Enemy[2];
        EnemyInformation[] _bossInfo = new EnemyInformation[2];
        //ボスエリアギミック。
        List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();

        public Boss1_5_Hard(List<Brick> brick, List<Item> item)
        {
            // Both setup calls must finish first, because both constructors below read _bossInfo
            // slots that start out null.
            CheckThrowArea();
            BossInfo();
            _boss[0] = new Boss_A(brick, item, _throwArea, 2f, _bossInfo[0]);
            // Boss_B takes no brick list or throw areas, only items, a float and its info entry,
            // so only Boss_A receives _throwArea.
            _boss[1] = new Boss_B(item, 1f, _bossInfo[1]);
        }
        //クラスを各ボスのパラメータと一緒に返すメソッド。
        public Enemy[] getBossClass() { return _boss; }


        //各ボスのギミックの配置を宣言するメソッド。ここで指定した為、Boss_A.cs内ではConst.Game.IsSquareを指定する必要がない。
        public void CheckThrowArea()
        {
            //これ以上引数を増やしたくない。
            ThrowBrickAreaFunction WA = new ThrowBrickAreaFunction(new Vector2i(0, 8), new Vector2i(28, 10), Brick.BrickType.Level1);
            _throwArea.Add(WA);

        }
        public void BossInfo()
        {
            _bossInfo[0] = new EnemyInformation();
            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_A;
            _bossInfo[0].enemyStatus.LV = 1;
            _bossInfo[0].enemyStatus.HP = 150;
            _bossInfo[0].enemyStatus.Gold = 200;
            // The two bosses move in opposite directions: Boss_A from x 24 to 0 at y 0, and Boss_B
            // from x 0 to 24 at y 4.
            _bossInfo[0].enemy_path = new Vector2[] 
            {
                new Vector2(24, 0),new Vector2(0,0)
            };
            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);


            _bossInfo[1] = new EnemyInformation();
            _bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_B;
            _bossInfo[1].enemyStatus.LV = 1;
            _bossInfo[1].enemyStatus.HP = 150;
            _bossInfo[1].enemyStatus.Gold = 200;
            _bossInfo[1].enemy_path = new Vector2[] 
            {
                new Vector2(0, 4),new Vector2(24,4)
            };
            // Each boss slot is replaced by what EnemyPathCorrect returns before the constructor
            // reads it.
            _bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);

            EnemyInformation _enemyInfo = new EnemyInformation();
            // All escorts share y 10. The first two mirror in x about 13, 26 to 20 against 0 to 6,
            // and the third runs 10 to 16.
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(26,10),new Vector2(20,10),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            // Appended to the shared GameScene._enemyInfo list, so each BossInfo call adds three
            // more.
            GameScene._enemyInfo.Add(_enemyInfo);

            _enemyInfo = new EnemyInformation();
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(0,10),new Vector2(6,10),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            GameScene._enemyInfo.Add(_enemyInfo);

            _enemyInfo = new EnemyInformation();
            _enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            _enemyInfo.enemy_path = new Vector2[]
            {
                new Vector2(10,10),new Vector2(16,10),
            };
            _enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
            GameScene._enemyInfo.Add(_enemyInfo);
            
        }
    }
}
