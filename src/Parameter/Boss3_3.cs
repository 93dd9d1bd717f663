/*
 * Creates a two-boss encounter, a Boss_D and a Boss_E, with no minor enemies. The constructor
 * fills the throw areas and the boss information before creating either boss. Only Boss_D receives
 * the throw area list; Boss_E gets the brick list with Brick.BrickType.Level2 instead.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.Physics2D;
using RPG_Project;

namespace Parameter
{
    public class Boss3_3
    {
        private Enemy[] _boss = new Enemy[2];
        private EnemyInformation[] _bossInfo = new EnemyInformation[2];
        private List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();

        /// <summary>
        /// Takes no enemy list, unlike the three-argument setups.
        /// </summary>
        public Boss3_3 (List<Brick> brick, List<Item> item)
        {
            CheckThrowArea();
            BossInfo();

            // _bossInfo must already be filled here, or both bosses would receive null entries.
            _boss[0] = new Boss_D(brick, item, _throwArea, 0.5f, _bossInfo[0]);
            _boss[1] = new Boss_E(brick, item, Brick.BrickType.Level2, _bossInfo[1]);
        }

        public Enemy[] getBossClass()
        {
            return _boss;
        }

        public void CheckThrowArea()
        {
            ThrowBrickAreaFunction a;

            // Two Level1 areas at y 2 to 3, one at each side: x 0 to 6 and x 22 to 28.
            a = new ThrowBrickAreaFunction(new Vector2i(0, 2), new Vector2i(6, 3), Brick.BrickType.Level1);
            _throwArea.Add(a);
            a = new ThrowBrickAreaFunction(new Vector2i(22, 2), new Vector2i(28, 3), Brick.BrickType.Level1);
            _throwArea.Add(a);
        }

        public void BossInfo()
        {
            _bossInfo[0] = new EnemyInformation();
            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_D;
            _bossInfo[0].enemyStatus.LV = 1;
            _bossInfo[0].enemyStatus.HP = 84;
            _bossInfo[0].enemyStatus.Gold = 200;
            _bossInfo[0].enemy_path = new Vector2[]{
                new Vector2(10f, 0f)};

            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);

            _bossInfo[1] = new EnemyInformation();
            _bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_E;
            _bossInfo[1].enemyStatus.LV = 1;
            _bossInfo[1].enemyStatus.HP = 84;
            _bossInfo[1].enemyStatus.Gold = 200;
            // The path starts and ends at (12, 4) with (12, 6) between them, a vertical
            // out-and-back.
            _bossInfo[1].enemy_path = new Vector2[]{
                new Vector2(12f, 4f),
                new Vector2(12f, 6f),
                new Vector2(12f, 4f)};

            _bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);
        }
    }
}
