/*
 * Builds the two-boss lineup for one encounter. It fills two EnemyInformation records and two
 * lists of ThrowBrickAreaFunction rectangles, then constructs a Boss_A and a Boss_C from them. The
 * constructor's order matters: both boss constructors read the records and lists that BossInfo and
 * CheckThrowArea must fill first. getBossClass then hands out the resulting array.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.GameEngine2D.Animation;
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.HighLevel.Physics2D;
using RPG_Project;

namespace Parameter {
    public class Boss2_3 {
        Enemy[] _boss = new Enemy[2];

        EnemyInformation[] _bossInfo = new EnemyInformation[2];
        List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction> ();
        List<ThrowBrickAreaFunction> _throwArea2 = new List<ThrowBrickAreaFunction> ();


			public Boss2_3 (List<Brick> brick, List<Item> item)
			{
				BossInfo ();
				CheckThrowArea ();

				// Boss_A receives _throwArea2, the single rectangle from (22, 6) to (24, 12), and
				// Boss_C receives _throwArea, so the numbered field names do not match the boss
				// indexes.
				_boss [0] = new Boss_A (brick, item,_throwArea2,3, _bossInfo [0]);
				_boss [1] = new Boss_C (brick, item,_throwArea,0.7f,22,0,1, _bossInfo [1]);
			}

			public Enemy[] getBossClass () {
				return _boss;
			}


			public void CheckThrowArea () {
				ThrowBrickAreaFunction temp = new ThrowBrickAreaFunction (new Vector2i(22, 6), new Vector2i(24,12), Brick.BrickType.Level1);
				_throwArea2.Add (temp);

				temp = new ThrowBrickAreaFunction (new Vector2i(0, 4), new Vector2i(4,6), Brick.BrickType.Level1);
				// _throwArea spans x 0 to 22 as five adjacent strips (0-4, 4-6, 6-16, 16-18,
				// 18-22). The two Bomb strips start one row lower, at y 5, than the Level1 strips
				// at y 4.
				_throwArea.Add (temp);
				temp = new ThrowBrickAreaFunction (new Vector2i(4, 5), new Vector2i(6,6), Brick.BrickType.Bomb);
				_throwArea.Add (temp);
				temp = new ThrowBrickAreaFunction (new Vector2i(6, 4), new Vector2i(16,6), Brick.BrickType.Level1);
				_throwArea.Add (temp);
				temp = new ThrowBrickAreaFunction (new Vector2i(16, 5), new Vector2i(18,6), Brick.BrickType.Bomb);
				_throwArea.Add (temp);
				temp = new ThrowBrickAreaFunction (new Vector2i(18, 4), new Vector2i(22,6), Brick.BrickType.Level1);
				_throwArea.Add (temp);
			}

			public void BossInfo () {

				_bossInfo [0] = new EnemyInformation ();
				_bossInfo [0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_A;
				_bossInfo [0].enemyStatus.LV = 1;
				_bossInfo [0].enemyStatus.HP = 55;
				_bossInfo [0].enemyStatus.Gold = 200;

				// The path is set before EnemyPathCorrect runs below. Its returned record replaces
				// _bossInfo[0], so Boss_A is built from that result rather than from the record
				// filled here.
				_bossInfo [0].enemy_path = new Vector2 [2] {
					new Vector2 (4, 0),
					new Vector2 (20, 0)
				};
				//final path correct
				_bossInfo [0] = _bossInfo[0].EnemyPathCorrect (_bossInfo[0]);

				_bossInfo [1] = new EnemyInformation ();
				_bossInfo [1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_C;
				_bossInfo [1].enemyStatus.LV = 1;
				_bossInfo [1].enemyStatus.HP = 80;
				_bossInfo [1].enemyStatus.Gold = 200;

				_bossInfo [1].enemy_path = new Vector2 [2] {
					new Vector2 (24, 14),
					new Vector2 (24, 4),
				};
				//final path correct
				_bossInfo [1] = _bossInfo[1].EnemyPathCorrect (_bossInfo[1]);

			}
    }
}
