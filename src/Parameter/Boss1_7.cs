/*
 * Sets up a stage with one Boss_D and two extra m03 enemies. The boss gets the brick and item
 * lists, two drop areas, the value 0.5f and its record. BossInfo also appends two records to the
 * shared GameScene._enemyInfo list.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using RPG_Project;

namespace Parameter
{
	public class Boss1_7
	{
		//ボスクラスインスタンス
		Enemy[] _boss = new Enemy[1];
		//ボス情報格納
		EnemyInformation[] _bossInfo = new EnemyInformation[1];

		//レンガを落とせる範囲
		List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();

		//コンストラクタ
		public Boss1_7(List<RPG_Project.Brick> brick,List<RPG_Project.Item> item)
		{
			this.CheckThrowArea();
			this.BossInfo ();

			_boss[0] = new Boss_D (brick,item,_throwArea,0.5f,_bossInfo[0]);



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
			// Two Level1 strips on rows 2 to 3, one from x 0 to 10 and one from 18 to 28, so x 10
			// to 18 falls in neither.
			ThrowBrickAreaFunction area = new ThrowBrickAreaFunction(
				new Vector2i (0,2),new Vector2i(10,3),RPG_Project.Brick.BrickType.Level1);
			_throwArea.Add (area);
			area = new ThrowBrickAreaFunction(
				new Vector2i (18,2),new Vector2i(28,3),RPG_Project.Brick.BrickType.Level1);
			_throwArea.Add (area);
		}

		/// <summary>
		/// ボスの情報を突っ込んである関数
		/// </summary>
		public void BossInfo()
		{
			_bossInfo [0] = new EnemyInformation ();
			_bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_D;
			_bossInfo[0].enemyStatus.LV = 1;
			_bossInfo[0].enemyStatus.HP = 45;
			_bossInfo [0].enemyStatus.Gold = 200;

			// The path holds a single point, (10,2), while the other bosses here have paths of two
			// or more points.
			_bossInfo[0].enemy_path  = new Vector2[]
			{ new Vector2(10,2)};

			//すべてのモンスターの移動パスを座標補正
			_bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);

			// Two m03 enemies come from get_MonsterAbility with the value 12 and move toward each
			// other on row 6: one from x 10 to 12, the other from x 16 to 14.
			EnemyInformation t_enemyInfo = new EnemyInformation();
			t_enemyInfo.enemyStatus = t_enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03,12);
			t_enemyInfo.enemy_path  = new Vector2[]
			{ new Vector2(10,6),
				new Vector2(12, 6)
			};
			t_enemyInfo = t_enemyInfo.EnemyPathCorrect(t_enemyInfo);
			GameScene._enemyInfo.Add(t_enemyInfo);
			t_enemyInfo = new EnemyInformation();
			t_enemyInfo.enemyStatus = t_enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03,12);
			t_enemyInfo.enemy_path  = new Vector2[]
			{ new Vector2(16,6),
				new Vector2(14, 6)
			};
			t_enemyInfo = t_enemyInfo.EnemyPathCorrect(t_enemyInfo);
			GameScene._enemyInfo.Add(t_enemyInfo);

		}
	}
}
