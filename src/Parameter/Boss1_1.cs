/*
 * Builds the single boss of one stage. It fills one brick-drop area and one boss record, then
 * constructs a Boss_A from them together with the caller's brick and item lists. Both setup
 * methods must run before the Boss_A is created, because its constructor reads _bossInfo[0] and
 * receives _throwArea.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.GameEngine2D;
using RPG_Project;

namespace Parameter
{
	public class Boss1_1
	{
		//ボスクラスインスタンス
		Enemy[] _boss = new Enemy[1];
		//ボス情報格納
		EnemyInformation[] _bossInfo = new EnemyInformation[1];


		//レンガを落とせる範囲
		List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();

		//コンストラクタ
		public Boss1_1(List<RPG_Project.Brick> brick,List<RPG_Project.Item> item)
		{
			// Both calls come first; without BossInfo, _bossInfo[0] would still be unset when
			// Boss_A is built.
			this.CheckThrowArea();
			this.BossInfo ();

			_boss[0] = new Boss_A (brick, item, _throwArea, 1.5f, _bossInfo[0]);



		}
		/// <summary>
		/// 生成したボスを渡す
		/// </summary>
		public Enemy[] getBossClass()
		{
			// Returns the stored array itself, so a caller that changes its slots changes them
			// here too.
			return _boss;
		}

		/// <summary>
		/// 投げられる範囲だけ格納
		/// </summary>
		public void CheckThrowArea()
		{
			ThrowBrickAreaFunction area = new ThrowBrickAreaFunction(
				new Vector2i (4,10),new Vector2i(24,14),RPG_Project.Brick.BrickType.Level1);
			_throwArea.Add (area);
		}

		/// <summary>
		/// ボスの情報を突っ込んである関数
		/// </summary>
		public void BossInfo()
		{
			_bossInfo [0] = new EnemyInformation ();
			_bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_A;
			_bossInfo[0].enemyStatus.LV = 1;
			_bossInfo[0].enemyStatus.HP = 15;
			_bossInfo [0].enemyStatus.Gold = 200;

			_bossInfo[0].enemy_path  = new Vector2[]
			{ new Vector2(4,2), 
			  new Vector2(4,6), 
			  new Vector2(20,6),
			  new Vector2(20,2),};

			//すべてのモンスターの移動パスを座標補正
			_bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);
		}
	}
}
