/*
 * Sets up a stage with one Boss_B, built from the item list, the value 5f and a record with HP 18
 * whose path runs along row 0 from x 2 to 22. It uses no brick list and no drop areas.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.GameEngine2D;
using RPG_Project;

namespace Parameter
{
	public class Boss1_3
	{

		//ボスクラスインスタンス
		Enemy[] _boss = new Enemy[1];
		//ボス情報格納
		EnemyInformation[] _bossInfo = new EnemyInformation[1];


		//コンストラクタ
		public Boss1_3(List<RPG_Project.Item> item)
		{
			// Must run first so that _bossInfo[0] is set when Boss_B is built.
			this.BossInfo ();

			_boss[0] = new Boss_B (item,5f, _bossInfo[0]);



		}
		/// <summary>
		/// 生成したボスを渡す
		/// </summary>
		public Enemy[] getBossClass()
		{
			return _boss;
		}

		/// <summary>
		/// ボスの情報を格納
		/// </summary>
		public void BossInfo()
		{
			_bossInfo [0] = new EnemyInformation ();
			_bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_B;
			_bossInfo[0].enemyStatus.LV = 1;
			_bossInfo[0].enemyStatus.HP = 18;
			_bossInfo [0].enemyStatus.Gold = 200;

			_bossInfo[0].enemy_path  = new Vector2[]
			{ new Vector2(2,0), 
			  new Vector2(22,0),};

			//すべてのモンスターの移動パスを座標補正
			_bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);
		}
	}
}
