/*
 * Sets up a stage with one Boss_C and two extra m03 enemies. The boss gets the brick and item
 * lists, a list of seven drop areas, the values 1f, 26, 0 and 1f, and its record. BossInfo also
 * appends two enemy records to the shared GameScene._enemyInfo list. Both setup calls run before
 * Boss_C is constructed, because it reads _bossInfo[0] and _throwArea.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using RPG_Project;

namespace Parameter
{
	public class Boss1_4
	{
		//ボスクラスインスタンス
		Enemy[] _boss = new Enemy[1];
		//レンガと爆弾を落とせる範囲
		List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction> ();
		//ボス情報格納
		EnemyInformation[] _bossInfo = new EnemyInformation[1];

		//コンストラクタ
		public Boss1_4(List<RPG_Project.Brick> brick,List<RPG_Project.Item> item)
		{
			this.BossInfo ();
			this.CheckThrowArea();
			_boss[0] = new Boss_C (brick, item, _throwArea,
				1f,26,0,
				1f,_bossInfo[0]);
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
			// Seven strips lie end to end along x from 0 to 28 (0–2, 2–4, 4–12, 12–14, 14–24,
			// 24–26, 26–28), alternating Level1 and Bomb. Level1 strips span rows 6 to 8 and Bomb
			// strips rows 7 to 8. The list order follows x.
			ThrowBrickAreaFunction area = new ThrowBrickAreaFunction(
				new Vector2i (0,6),new Vector2i(2,8),RPG_Project.Brick.BrickType.Level1);
			_throwArea.Add (area);

			area = new ThrowBrickAreaFunction(
				new Vector2i (2,7),new Vector2i(4,8),RPG_Project.Brick.BrickType.Bomb);
			_throwArea.Add (area);

			area = new ThrowBrickAreaFunction(
				new Vector2i (4,6),new Vector2i(12,8),RPG_Project.Brick.BrickType.Level1);
			_throwArea.Add (area);

			area = new ThrowBrickAreaFunction(
				new Vector2i (12,7),new Vector2i(14,8),RPG_Project.Brick.BrickType.Bomb);
			_throwArea.Add (area);

			area = new ThrowBrickAreaFunction(
				new Vector2i (14,6),new Vector2i(24,8),RPG_Project.Brick.BrickType.Level1);
			_throwArea.Add (area);

			area = new ThrowBrickAreaFunction(
				new Vector2i (24,7),new Vector2i(26,8),RPG_Project.Brick.BrickType.Bomb);
			_throwArea.Add (area);

			area = new ThrowBrickAreaFunction(
				new Vector2i (26,6),new Vector2i(28,8),RPG_Project.Brick.BrickType.Level1);
			_throwArea.Add (area);
		}

		public void BossInfo()
		{
			_bossInfo [0] = new EnemyInformation ();
			_bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_C;
			_bossInfo[0].enemyStatus.LV = 1;
			_bossInfo[0].enemyStatus.HP = 20;
			_bossInfo [0].enemyStatus.Gold = 200;

			_bossInfo[0].enemy_path  = new Vector2[]
			{ new Vector2(2,0),
				new Vector2(22,0),
			};

			//すべてのモンスターの移動パスを座標補正
			_bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);

			// Two m03 enemies come from get_MonsterAbility with the value 7 and move on row 8: one
			// from x 4 to 10, the other from 22 to 16, mirroring each other about x 13.
			EnemyInformation t_enemyInfo = new EnemyInformation();
			t_enemyInfo.enemyStatus = t_enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03,7);
			t_enemyInfo.enemy_path  = new Vector2[]
			{ new Vector2(4,8), 
			  new Vector2(10, 8)};
			t_enemyInfo = t_enemyInfo.EnemyPathCorrect(t_enemyInfo);
			GameScene._enemyInfo.Add(t_enemyInfo);

			t_enemyInfo = new EnemyInformation();
			t_enemyInfo.enemyStatus = t_enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03,7);
			t_enemyInfo.enemy_path  = new Vector2[]
			{ new Vector2(22,8),
			  new Vector2(16,8)};
			t_enemyInfo = t_enemyInfo.EnemyPathCorrect(t_enemyInfo);
			// As in the other stages, each call adds two records to the shared list without
			// clearing it.
			GameScene._enemyInfo.Add(t_enemyInfo);

		}

	}
}
