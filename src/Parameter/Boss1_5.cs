/*
 * Sets up a stage with two bosses at once, a Boss_A and a Boss_B. Slot 0 of _bossInfo pairs with
 * the Boss_A and slot 1 with the Boss_B, so both arrays keep the same index order. Only the Boss_A
 * receives the brick list and the drop area; the Boss_B gets the item list alone.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using RPG_Project;

namespace Parameter
{
	public class Boss1_5
	{
		//ボスクラスインスタンス
		Enemy[] _boss = new Enemy[2];
		//ボス情報格納
		EnemyInformation[] _bossInfo = new EnemyInformation[2];
		//レンガを落とせる範囲
		List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction> ();

		//コンストラクタ
		public Boss1_5(List<RPG_Project.Brick> brick,List<RPG_Project.Item> item)
		{
			this.CheckThrowArea();
			this.BossInfo ();
			_boss[0] = new Boss_A (brick, item, _throwArea, 2.5f,_bossInfo[0]);
			_boss[1] = new Boss_B (item, 3f, _bossInfo[1]);

		}
		/// <summary>
		/// 生成したボスを渡す
		/// </summary>
		public Enemy[] getBossClass()
		{
			return _boss;
		}

		/// <summary>
		/// 投げられる範囲だけ格納
		/// </summary>
		public void CheckThrowArea()
		{
			// A single Level1 strip across the full width, x 0 to 28, rows 8 to 10.
			ThrowBrickAreaFunction area = new ThrowBrickAreaFunction(
				new Vector2i (0,8),new Vector2i(28,10),RPG_Project.Brick.BrickType.Level1);
			_throwArea.Add (area);
		}

		public void BossInfo()
		{
			
			//list番号0

			_bossInfo [0] = new EnemyInformation ();
			_bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_A;
			_bossInfo[0].enemyStatus.LV = 1;
			_bossInfo[0].enemyStatus.HP = 30;
			_bossInfo [0].enemyStatus.Gold = 200;

			// Boss_A moves along row 0 from x 24 to 0. Boss_B in slot 1 moves along row 4 in the
			// opposite direction.
			_bossInfo[0].enemy_path  = new Vector2[]
			{ new Vector2(24,0),
				new Vector2(0,0), 
			};

			//すべてのモンスターの移動パスを座標補正
			_bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);

			//list番号1
			_bossInfo [1] = new EnemyInformation ();
			_bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_B;
			_bossInfo[1].enemyStatus.LV = 1;
			_bossInfo[1].enemyStatus.HP = 30;
			_bossInfo [1].enemyStatus.Gold = 200;

			_bossInfo[1].enemy_path  = new Vector2[]
			{ new Vector2(0,4), 
				new Vector2(24,4),
			};

			//すべてのモンスターの移動パスを座標補正
			_bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);

		}
	}
}
