/*
 * Holds an enemy's status and the map path it walks, with two helpers. One derives level-scaled HP
 * and Gold from a monster type. The other shifts every path point by an offset that depends on the
 * type.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

namespace Parameter {
	public class EnemyInformation {
		public EnemyStatus enemyStatus = new EnemyStatus();
		public Vector2[] enemy_path;

		/// <summary>
		/// The numeric order matters, because EnemyPathCorrect treats every value from m04 upward
		/// the same way, except Boss_D.
		/// </summary>
		public enum MonsterType{
			m01 = 0,
			m02 = 1,
			m03 = 2,
			m04 = 3,
			Boss_A = 4,
			Boss_B = 5,
			Boss_C = 6,
			Boss_D = 7,
			Boss_E = 8,
			Boss_F = 9,
			Boss_G = 10,			
		}

		public struct EnemyStatus{
			public MonsterType monsterType;

			public int LV;
			public int HP;
			public int Gold;
		}

		public EnemyStatus get_MonsterAbility(MonsterType _type, int LV){
			EnemyStatus _status = default(EnemyStatus);
			EnemyStatus changeValue = default(EnemyStatus);
			if(_type == MonsterType.m01){
				_status.LV = 0;
				_status.HP = 0;
				_status.Gold = 0;

				changeValue.HP = 1;
				changeValue.Gold = 30;
			}else if(_type == MonsterType.m02){
				_status.LV = 0;
				_status.HP = 0;
				_status.Gold = 0;
				changeValue.HP = 1;
				changeValue.Gold = 30;
			}else if(_type == MonsterType.m03){
				_status.LV = 0;
				_status.HP = 0;
				_status.Gold = 0;
				changeValue.HP = 1;
				changeValue.Gold = 30;
			}else if(_type == MonsterType.m04){
				_status.LV = 0;
				_status.HP = 0;

				_status.Gold = 0;
				changeValue.HP = 2;
				changeValue.Gold = 30;
			}else{
				Console.WriteLine("BossSet");
				_status.LV = 1;
				_status.HP = 1;
				_status.Gold = 1;
				changeValue.HP = 1;
				changeValue.Gold = 1;
			}
			_status.monsterType = _type;
			// The requested level replaces any base LV, and then HP and Gold grow linearly. m04 at
			// level 3 gives HP 0+2*3 = 6 and Gold 0+30*3 = 90, while a boss at level 3 gets 1+1*3
			// = 4 for both.
			_status.LV = LV;
			_status.HP += changeValue.HP*_status.LV;
			_status.Gold += changeValue.Gold*_status.LV;

			return _status;
		}

		public EnemyInformation EnemyPathCorrect(EnemyInformation enemyInfo){
			// The total offset is (5.5, 0.5) for Boss_D and (3.5, 0.5) for m04 and the other
			// bosses, while m01 to m03 keep (2.5, -0.5).
			Vector2 offset = new Vector2(2.5f, -0.5f);
			if(enemyInfo.enemyStatus.monsterType == MonsterType.Boss_D){
				offset = offset + new Vector2(3.0f, 1.0f);
			}else if(enemyInfo.enemyStatus.monsterType >= MonsterType.m04){
				offset = offset + new Vector2(1.0f, 1.0f);
			}
			// The points are changed inside the passed instance's own array, and that same
			// instance is returned.
			for(int i = 0; i < enemyInfo.enemy_path.Length; i++)
				enemyInfo.enemy_path[i] = enemyInfo.enemy_path[i] + offset;
			return enemyInfo;
		}


		public bool monster_enable_flag = true;
	}
}
