/*
 * Sets up a stage with three Boss_E instances that differ only in their records. Each gets the
 * brick and item lists and the brick type Level4; none uses drop areas. BossInfo must run first,
 * because each constructor reads its own slot of _bossInfo, and slot i goes to _boss[i].
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using RPG_Project;

namespace Parameter
{
	public class Boss1_6
	{
		//ボスクラスインスタンス
		Enemy[] _boss = new Enemy[3];
		//ボス情報格納
		EnemyInformation[] _bossInfo = new EnemyInformation[3];

		//コンストラクタ
		public Boss1_6(List<RPG_Project.Brick> brick,List<RPG_Project.Item> item)
		{
			this.BossInfo ();
			_boss[0] = new Boss_E (brick, item, 
				RPG_Project.Brick.BrickType.Level4,_bossInfo[0]);
			_boss[1] = new Boss_E (brick, item, 
				RPG_Project.Brick.BrickType.Level4,_bossInfo[1]);
			_boss[2] = new Boss_E (brick, item, 
				RPG_Project.Brick.BrickType.Level4,_bossInfo[2]);

		}
		/// <summary>
		/// 生成したボスを渡す
		/// </summary>
		public Enemy[] getBossClass()
		{
			return _boss;
		}


		/// <summary>
		/// ボスの情報を突っ込んである関数
		/// </summary>
		public void BossInfo()
		{
			_bossInfo [0] = new EnemyInformation ();
			_bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_E;
			_bossInfo[0].enemyStatus.LV = 1;
			_bossInfo[0].enemyStatus.HP = 30;
			_bossInfo [0].enemyStatus.Gold = 200;

			// Each three-point path ends where it began, so it goes out and back along one column.
			// This one is on x 12 and starts at row 4; the next is on x 20 and the last on x 4,
			// both starting at row 0.
			_bossInfo[0].enemy_path  = new Vector2[]
			{ new Vector2 (12, 4), 
			  new Vector2 (12, 0),
			  new Vector2 (12, 4)
			};



			//すべてのモンスターの移動パスを座標補正
			_bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);


			// Same stats as slot 0 (HP 30, Gold 200); only the path differs.
			_bossInfo[1] = new EnemyInformation ();
			_bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_E;
			_bossInfo[1].enemyStatus.LV = 1;
			_bossInfo [1].enemyStatus.HP = 30;
			_bossInfo [1].enemyStatus.Gold = 200;

			_bossInfo[1].enemy_path  = new Vector2[]
			{ new Vector2 (20, 0), 
			  new Vector2 (20, 4),
			  new Vector2 (20, 0)
			};
			//すべてのモンスターの移動パスを座標補正
			_bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);

			_bossInfo[2] = new EnemyInformation ();
			_bossInfo[2].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_E;
			_bossInfo[2].enemyStatus.LV = 1;
			_bossInfo [2].enemyStatus.HP = 30;
			_bossInfo [2].enemyStatus.Gold = 200;
			_bossInfo[2].enemy_path  = new Vector2[]
			{ new Vector2 (4, 0), 
				new Vector2 (4, 4),
				new Vector2 (4, 0)
			};
			//すべてのモンスターの移動パスを座標補正
			_bossInfo[2] = _bossInfo[2].EnemyPathCorrect(_bossInfo[2]);
		}
	}
}
