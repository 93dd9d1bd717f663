/*
 * Sets up a stage with one Boss_F that carries its own group of seven m03 enemy records. These
 * records go into the private _enemyInfo list rather than GameScene._enemyInfo. That list is
 * handed to Boss_F together with the item list, the enemy list, the value 14 and the boss record.
 * BossInfo and EnemyInfo must both run before Boss_F is built, so that _bossInfo[0] is set and
 * _enemyInfo is filled.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using RPG_Project;

namespace Parameter
{
	public class Boss2_2
	{
		//ボス格納
		Enemy[] _boss = new Enemy[1];

		//ボス情報格納
		EnemyInformation[] _bossInfo = new EnemyInformation[1];

		/// <summary>
		/// Only EnemyInfo fills this list, appending seven records per call, so a second call
		/// brings it to fourteen.
		/// </summary>
		List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();

		//レンガを落とせる範囲
		List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();

		public Boss2_2(List<RPG_Project.Enemy> enemy,List<RPG_Project.Item> item)
		{
			BossInfo();
			EnemyInfo ();
			_boss[0] = new Boss_F(item,enemy,14,_enemyInfo,_bossInfo[0]);
		}

		/// <summary>
		/// 生成したボスを渡す
		/// </summary>
		public Enemy[] getBossClass()
		{
			return _boss;
		}

		public void BossInfo()
		{
			_bossInfo [0] = new EnemyInformation ();
			_bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_F;
			_bossInfo[0].enemyStatus.LV = 1;
			_bossInfo[0].enemyStatus.HP = 60;

			_bossInfo [0].enemyStatus.Gold = 200;

			// The path is a single waypoint at (12,0).
			_bossInfo[0].enemy_path  = new Vector2[]
			{ new Vector2 (12,0),
			};

			//すべてのモンスターの移動パスを座標補正
			_bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);
		}

		public void EnemyInfo()
		{
			//ゲームシーンに格納するエネミー情報を作る
			EnemyInformation t_enemyInfo = new EnemyInformation();

			t_enemyInfo = new EnemyInformation();
			// Stats are set field by field here rather than through get_MonsterAbility, and all
			// seven records get the same values: LV 1, HP 15, Gold 55.
			t_enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			t_enemyInfo.enemyStatus.LV = 1;
			t_enemyInfo.enemyStatus.HP = 15;
			t_enemyInfo.enemyStatus.Gold = 55;
			// This path walks (10,0) to (10,4) to (16,4) to (16,0), then back over the same points
			// to (10,4).
			t_enemyInfo.enemy_path  = new Vector2[]
			{ new Vector2(10,0),
				new Vector2(10,4),
				new Vector2(16,4),
				new Vector2(16,0),
				new Vector2(16,4),
				new Vector2(10,4),
			};
			t_enemyInfo = t_enemyInfo.EnemyPathCorrect(t_enemyInfo);
			_enemyInfo.Add (t_enemyInfo);

			t_enemyInfo = new EnemyInformation();
			t_enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			t_enemyInfo.enemyStatus.LV = 1;
			t_enemyInfo.enemyStatus.HP = 15;
			t_enemyInfo.enemyStatus.Gold = 55;
			// The second and third paths mirror each other about x 13. Both drop from row 0 to row
			// 2, then run outward to x 0 and x 26.
			t_enemyInfo.enemy_path  = new Vector2[]
			{ new Vector2(8,0),
				new Vector2(8,2),
				new Vector2(0,2),
				new Vector2(0,0),
			};
			t_enemyInfo = t_enemyInfo.EnemyPathCorrect(t_enemyInfo);
			_enemyInfo.Add (t_enemyInfo);

			t_enemyInfo = new EnemyInformation();
			t_enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			t_enemyInfo.enemyStatus.LV = 1;
			t_enemyInfo.enemyStatus.HP = 15;
			t_enemyInfo.enemyStatus.Gold = 55;
			t_enemyInfo.enemy_path  = new Vector2[]
			{ new Vector2(18,0),
				new Vector2(18,2),
				new Vector2(26,2),
				new Vector2(26,0),
			};
			t_enemyInfo = t_enemyInfo.EnemyPathCorrect(t_enemyInfo);
			_enemyInfo.Add (t_enemyInfo);



			t_enemyInfo = new EnemyInformation();
			t_enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			t_enemyInfo.enemyStatus.LV = 1;
			t_enemyInfo.enemyStatus.HP = 15;
			t_enemyInfo.enemyStatus.Gold = 55;
			// The fourth and fifth paths trace the same rectangle between x 8–18 and rows 6–8,
			// starting at opposite corners, (8,6) and (18,8).
			t_enemyInfo.enemy_path  = new Vector2[]
			{ new Vector2(8,6),
				new Vector2(18,6),
				new Vector2(18,8),
				new Vector2(8,8),
			};

			t_enemyInfo = t_enemyInfo.EnemyPathCorrect(t_enemyInfo);
			_enemyInfo.Add (t_enemyInfo);

			t_enemyInfo = new EnemyInformation();
			t_enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			t_enemyInfo.enemyStatus.LV = 1;
			t_enemyInfo.enemyStatus.HP = 15;
			t_enemyInfo.enemyStatus.Gold = 55;
			t_enemyInfo.enemy_path  = new Vector2[]
			{ new Vector2(18,8),
				new Vector2(8,8),
				new Vector2(8,6),
				new Vector2(18,6),
			};
			t_enemyInfo = t_enemyInfo.EnemyPathCorrect(t_enemyInfo);
			_enemyInfo.Add (t_enemyInfo);


			t_enemyInfo = new EnemyInformation();
			t_enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			t_enemyInfo.enemyStatus.LV = 1;
			t_enemyInfo.enemyStatus.HP = 15;
			t_enemyInfo.enemyStatus.Gold = 55;
			// The last two paths run along row 10 away from the middle: x 20 to 26 and x 6 to 0.
			t_enemyInfo.enemy_path  = new Vector2[]
			{ new Vector2(20,10),
				new Vector2(26,10),
			};
			t_enemyInfo = t_enemyInfo.EnemyPathCorrect(t_enemyInfo);
			_enemyInfo.Add (t_enemyInfo);

			t_enemyInfo = new EnemyInformation();
			t_enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			t_enemyInfo.enemyStatus.LV = 1;
			t_enemyInfo.enemyStatus.HP = 15;
			t_enemyInfo.enemyStatus.Gold = 55;
			t_enemyInfo.enemy_path  = new Vector2[]
			{ new Vector2(6,10),
				new Vector2(0,10),
			};
			t_enemyInfo = t_enemyInfo.EnemyPathCorrect(t_enemyInfo);
			_enemyInfo.Add (t_enemyInfo);
		}
	}
}
