/*
 * Sets up a stage with a Boss_B and a Boss_C plus one extra m03 enemy. BossInfo fills both boss
 * records and appends the extra enemy to the shared GameScene._enemyInfo list. CheckThrowArea
 * fills five drop areas, which only the Boss_C receives. Both run before construction, because
 * _bossInfo[0] goes to the Boss_B and _bossInfo[1] to the Boss_C.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using RPG_Project;

namespace Parameter
{
	public class Boss2_1
	{
		//ボス格納
		Enemy[] _boss = new Enemy[2];

		//ボス情報格納
		EnemyInformation[] _bossInfo = new EnemyInformation[2];

		//レンガを落とせる範囲
		List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();

		public Boss2_1(List<RPG_Project.Brick> brick,List<RPG_Project.Item> item)
		{
			BossInfo();
			CheckThrowArea ();
			_boss[0] = new Boss_B(item,3f,_bossInfo[0]);
			// The Boss_C takes the values 0.7f, 4, 26 and 1f, and only this call passes the brick
			// list.
			_boss[1] = new Boss_C(brick,item,_throwArea,
				0.7f,4,26,1f,_bossInfo[1]);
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
			// Five strips lie end to end from x 4 to 28. Level1 strips span rows 4 to 6 at 4–8,
			// 10–20 and 22–28; Bomb strips span rows 5 to 6 at 8–10 and 20–22.
			ThrowBrickAreaFunction area = new ThrowBrickAreaFunction(
				new Vector2i (4,4),new Vector2i(8,6),RPG_Project.Brick.BrickType.Level1);
			_throwArea.Add (area);

			area = new ThrowBrickAreaFunction(
				new Vector2i (8,5),new Vector2i(10,6),RPG_Project.Brick.BrickType.Bomb);
			_throwArea.Add (area);
			area = new ThrowBrickAreaFunction(
				new Vector2i (10,4),new Vector2i(20,6),RPG_Project.Brick.BrickType.Level1);
			_throwArea.Add (area);

			area = new ThrowBrickAreaFunction(
				new Vector2i (20,5),new Vector2i(22,6),RPG_Project.Brick.BrickType.Bomb);
			_throwArea.Add (area);

			area = new ThrowBrickAreaFunction(
				new Vector2i (22,4),new Vector2i(28,6),RPG_Project.Brick.BrickType.Level1);
			_throwArea.Add (area);
		}


		public void BossInfo()
		{
			_bossInfo [0] = new EnemyInformation ();
			_bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_B;
			_bossInfo[0].enemyStatus.LV = 1;
			_bossInfo[0].enemyStatus.HP = 50;
			_bossInfo [0].enemyStatus.Gold = 200;

			_bossInfo[0].enemy_path  = new Vector2[]
			{ new Vector2 (4,0),
				new Vector2 (24,0),
			};

			//すべてのモンスターの移動パスを座標補正
			_bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);

			_bossInfo[1] = new EnemyInformation ();
			_bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_C;
			_bossInfo[1].enemyStatus.LV = 1;
			_bossInfo[1].enemyStatus.HP = 50;
			_bossInfo [1].enemyStatus.Gold = 200;

			// The Boss_C path runs along column 0 from row 12 to row 0.
			_bossInfo[1].enemy_path  = new Vector2[]
			{ new Vector2 (0,12),
				new Vector2 (0,0),
			};

			//すべてのモンスターの移動パスを座標補正
			_bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);

			// One m03 enemy comes from get_MonsterAbility with the value 15 and moves along column
			// 4 from row 6 to 11. Each call adds one more to the shared list.
			EnemyInformation t_enemyInfo = new EnemyInformation();
			t_enemyInfo.enemyStatus = t_enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03,15);
			t_enemyInfo.enemy_path  = new Vector2[]
			{ new Vector2(4,6),
				new Vector2(4, 11)
			};
			t_enemyInfo = t_enemyInfo.EnemyPathCorrect(t_enemyInfo);
			GameScene._enemyInfo.Add(t_enemyInfo);
		}
	}
}
