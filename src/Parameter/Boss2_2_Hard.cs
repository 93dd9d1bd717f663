/*
 * Builds a single Boss_F encounter, together with a private list of ten minion records that is
 * handed to that boss. The constructor calls BossInfo and then EnemyInfo, and only after both have
 * run does it create the Boss_F. The Boss_F is passed the caller's enemy and item lists, the value
 * 25, the minion list and the boss record. Unlike the other Boss2_x_Hard classes, this one uses no
 * throw areas and adds nothing to GameScene._enemyInfo. getBossClass returns the one-element boss
 * array.
 */
using Sce.PlayStation.Core;
using RPG_Project;

namespace Parameter
{
		public class Boss2_2_Hard
		{
			/// <summary>
			/// This array holds one element, the Boss_F.
			/// </summary>
			private Enemy[] _boss = new Enemy[1];
			private EnemyInformation[] _bossInfo = new EnemyInformation[1];
			
			
			/// <summary>
			/// EnemyInfo fills this list with ten records, and it goes only to the Boss_F
			/// constructor.
			/// </summary>
			private System.Collections.Generic.List<EnemyInformation> _enemyInfo =
				new System.Collections.Generic.List<EnemyInformation>();
			/// <summary>
			/// Nothing in this class adds to this list.
			/// </summary>
			private System.Collections.Generic.List<ThrowBrickAreaFunction> _throwArea =
			    new System.Collections.Generic.List<ThrowBrickAreaFunction>();
				
			public Boss2_2_Hard(System.Collections.Generic.List<Enemy> enemy,System.Collections.Generic.List<Item> item)
			{		
				
				// Both calls must come before the Boss_F is created, since its constructor
				// receives _bossInfo[0] and _enemyInfo, which they fill.
				BossInfo();
				EnemyInfo();
				_boss[0] = new Boss_F(item,enemy,25,_enemyInfo,_bossInfo[0]);
			}
	public Enemy[] getBossClass()
	{
				return _boss;
	}
			public void BossInfo()
			{
				_bossInfo[0] = new EnemyInformation();
				_bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_F;
				_bossInfo[0].enemyStatus.LV = 1;
				_bossInfo[0].enemyStatus.HP = 220;
				_bossInfo[0].enemyStatus.Gold = 200;
				// The path has only one point, while the bosses in the other two classes each get
				// a two-point path.
				_bossInfo[0].enemy_path = new Vector2[1]{new Vector2(12, 0)};				
				// The returned object replaces the array entry, and that returned object is what
				// the Boss_F receives.
				_bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);
			}
		
		
			public void EnemyInfo()
			{
				// This local variable has the same name as the field and hides it, which is why
				// each record is added through this._enemyInfo.
				EnemyInformation _enemyInfo = new EnemyInformation();
				_enemyInfo = new EnemyInformation();
				// The status fields are set one at a time. Nine records are m03 with HP 60 and
				// one, the eighth, is m04 with HP 75. All of them have LV 1 and Gold 55.
				_enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
				_enemyInfo.enemyStatus.LV = 1;
				_enemyInfo.enemyStatus.HP = 60;
				_enemyInfo.enemyStatus.Gold = 55;
				// The path has six points: (10,0), (10,4), (16,4), (16,0), then back through
				// (16,4) to (10,4), so the stretch along y 4 is covered in both directions.
				_enemyInfo.enemy_path = new Vector2[6]{new Vector2(10,0),new Vector2(10,4),new Vector2(16,4),new Vector2(16,0),new Vector2(16,4),new Vector2(10,4)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				this._enemyInfo.Add(_enemyInfo);
				
				_enemyInfo = new EnemyInformation();
				_enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
				_enemyInfo.enemyStatus.LV = 1;
				_enemyInfo.enemyStatus.HP = 60;
				_enemyInfo.enemyStatus.Gold = 55;
				// The path goes from (8,0) along x 8 to (8,2), then along y 2 to (0,2), and ends
				// at (0,0).
				_enemyInfo.enemy_path = new Vector2[4]{new Vector2(8,0),new Vector2(8,2),new Vector2(0,2),new Vector2(0,0)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				this._enemyInfo.Add(_enemyInfo);
				
				_enemyInfo = new EnemyInformation();
				_enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
				_enemyInfo.enemyStatus.LV = 1;
				_enemyInfo.enemyStatus.HP = 60;
				_enemyInfo.enemyStatus.Gold = 55;
				// The shape is the same as the previous path, but it runs the other way: along x
				// 18, across y 2 to x 26, and then to (26,0).
				_enemyInfo.enemy_path = new Vector2[4]{new Vector2(18,0),new Vector2(18,2),new Vector2(26,2),new Vector2(26,0)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				this._enemyInfo.Add(_enemyInfo);			

				_enemyInfo = new EnemyInformation();
				_enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
				_enemyInfo.enemyStatus.LV = 1;
				_enemyInfo.enemyStatus.HP = 60;
				_enemyInfo.enemyStatus.Gold = 55;
				// The next four paths keep x fixed (at 8, 10, 18 and 16) and each runs from y 6 to
				// y 8.
				_enemyInfo.enemy_path = new Vector2[2]{new Vector2(8,6),new Vector2(8,8)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				this._enemyInfo.Add(_enemyInfo);			
				
				_enemyInfo = new EnemyInformation();
				_enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
				_enemyInfo.enemyStatus.LV = 1;
				_enemyInfo.enemyStatus.HP = 60;
				_enemyInfo.enemyStatus.Gold = 55;
				_enemyInfo.enemy_path = new Vector2[2]{new Vector2(10,6),new Vector2(10,8)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				this._enemyInfo.Add(_enemyInfo);
				
				_enemyInfo = new EnemyInformation();
				_enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
				_enemyInfo.enemyStatus.LV = 1;
				_enemyInfo.enemyStatus.HP = 60;
				_enemyInfo.enemyStatus.Gold = 55;
				_enemyInfo.enemy_path = new Vector2[2]{new Vector2(18,6),new Vector2(18,8)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				this._enemyInfo.Add(_enemyInfo);				

				_enemyInfo = new EnemyInformation();
				_enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
				_enemyInfo.enemyStatus.LV = 1;
				_enemyInfo.enemyStatus.HP = 60;
				_enemyInfo.enemyStatus.Gold = 55;
				_enemyInfo.enemy_path = new Vector2[2]{new Vector2(16,6),new Vector2(16,8)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				this._enemyInfo.Add(_enemyInfo);	

				_enemyInfo = new EnemyInformation();
				_enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m04;
				_enemyInfo.enemyStatus.LV = 1;
				_enemyInfo.enemyStatus.HP = 75;
				_enemyInfo.enemyStatus.Gold = 55;
				// The single m04 path runs along x 12 from y 6 to y 10, which is twice as long as
				// the m03 paths just before it.
				_enemyInfo.enemy_path = new Vector2[2]{new Vector2(12,6),new Vector2(12,10)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				this._enemyInfo.Add(_enemyInfo);				
				
				_enemyInfo = new EnemyInformation();
				_enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
				_enemyInfo.enemyStatus.LV = 1;
				_enemyInfo.enemyStatus.HP = 60;
				_enemyInfo.enemyStatus.Gold = 55;
				// The last two paths lie on y 10: one runs from x 20 to 26 and the other from x 6
				// to 0.
				_enemyInfo.enemy_path = new Vector2[2]{new Vector2(20,10),new Vector2(26,10)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				this._enemyInfo.Add(_enemyInfo);
				
				_enemyInfo = new EnemyInformation();
				_enemyInfo.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
				_enemyInfo.enemyStatus.LV = 1;
				_enemyInfo.enemyStatus.HP = 60;
				_enemyInfo.enemyStatus.Gold = 55;
				_enemyInfo.enemy_path = new Vector2[2]{new Vector2(6,10),new Vector2(0,10)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				this._enemyInfo.Add(_enemyInfo);					
			}
		
		}
}
