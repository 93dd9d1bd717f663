/*
 * Builds a two-boss encounter with one Boss_B and one Boss_C, the stat and path records they start
 * from, and the brick throw areas that only the Boss_C receives. The constructor first calls
 * BossInfo, which fills _bossInfo and also appends five m02 enemies to the shared
 * GameScene._enemyInfo list. It then calls CheckThrowArea to fill _throwArea, and only after both
 * are done creates the bosses from those results. getBossClass then exposes the finished boss
 * array.
 */
using Sce.PlayStation.Core;

using RPG_Project;

namespace Parameter
{

	public class Boss2_1_Hard
		{
			/// <summary>
			/// Index 0 holds the Boss_B and index 1 the Boss_C, in the order the constructor fills
			/// them.
			/// </summary>
			private Enemy[] _boss = new Enemy[2];
			/// <summary>
			/// BossInfo fills this array entry for entry alongside _boss, and each entry goes to
			/// the boss at the same index.
			/// </summary>
			private EnemyInformation []_bossInfo = new EnemyInformation[2];
			
			
			/// <summary>
			/// CheckThrowArea fills this list with five areas, and only the Boss_C constructor
			/// receives it.
			/// </summary>
			private System.Collections.Generic.List<ThrowBrickAreaFunction> _throwArea =
			    new System.Collections.Generic.List<ThrowBrickAreaFunction>();
			public Boss2_1_Hard(System.Collections.Generic.List<Brick> brick, System.Collections.Generic.List<Item> item)
			{
				
				// This call must come first, because both boss constructors read _bossInfo entries
				// that stay null until BossInfo has run.
				BossInfo();
				CheckThrowArea();
				
				_boss[0] = new Boss_B(item,1.0f,_bossInfo[0]);
				_boss[1] = new Boss_C(brick,item,_throwArea,2.0f,4,26,1.0f,_bossInfo[1]);			
			}
	        public Enemy[] getBossClass()
	        {
				// The caller gets the field itself, not a copy, so any change it makes to an
				// element also changes this object's array.
				return _boss;
	        }
       		public void CheckThrowArea()
    		{
				ThrowBrickAreaFunction Area;
				
				// The areas chain along x, since each one ends at the x where the next begins:
				// Level1 covers 4–8, Bomb 8–10, Level1 10–20, Bomb 20–22 and Level1 22–28. Bomb
				// areas start at y 5, while Level1 areas start at y 4.
				Area = new ThrowBrickAreaFunction(new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(4, 4), new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(8, 6),Brick.BrickType.Level1);
				_throwArea.Add(Area);
				Area = new ThrowBrickAreaFunction(new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(8, 5), new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(10, 6),Brick.BrickType.Bomb);
				_throwArea.Add(Area);
			
				Area = new ThrowBrickAreaFunction(new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(10, 4), new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(20, 6),Brick.BrickType.Level1);
				_throwArea.Add(Area);
				Area = new ThrowBrickAreaFunction(new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(20, 5), new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(22, 6),Brick.BrickType.Bomb);
				_throwArea.Add(Area);

				Area = new ThrowBrickAreaFunction(new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(22, 4), new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(28, 6),Brick.BrickType.Level1);
				_throwArea.Add(Area);
			}
	
			public void BossInfo()
			{
				_bossInfo[0] = new EnemyInformation();
				_bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_B;
				_bossInfo[0].enemyStatus.LV = 1;
				_bossInfo[0].enemyStatus.HP = 100;
				_bossInfo[0].enemyStatus.Gold = 200;
				// The object that EnemyPathCorrect returns replaces the array entry, so the boss
				// is built from that returned object.
				_bossInfo[0].enemy_path = new Vector2[2]{new Vector2(4,0),new Vector2(24,0)};
				_bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);
			
				_bossInfo[1] = new EnemyInformation();
				_bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_C;
				_bossInfo[1].enemyStatus.LV = 1;
				_bossInfo[1].enemyStatus.HP = 150;
				_bossInfo[1].enemyStatus.Gold = 200;
				_bossInfo[1].enemy_path = new Vector2[2]{new Vector2(0,12),new Vector2(0,0)};
				_bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);
				
				EnemyInformation _enemyInfo = new EnemyInformation();
				_enemyInfo = new EnemyInformation();
				// The status comes whole from get_MonsterAbility with m02 and 30, while the boss
				// status fields above are set one at a time. Each of the five entries goes into
				// GameScene._enemyInfo, so every construction of this class adds five more.
				_enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,30);
				_enemyInfo.enemy_path = new Vector2[2]{new Vector2(4,6),new Vector2(4,8)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				GameScene._enemyInfo.Add(_enemyInfo);
				
				_enemyInfo = new EnemyInformation();
				_enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,30);
				_enemyInfo.enemy_path = new Vector2[2]{new Vector2(4,9),new Vector2(4,11)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				GameScene._enemyInfo.Add(_enemyInfo);			
				
				_enemyInfo = new EnemyInformation();
				_enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,30);
				// Three of the five paths lie on y 8: 26 to 20, 12 to 18 and 10 to 6. The first
				// two lie on x 4.
				_enemyInfo.enemy_path = new Vector2[2]{new Vector2(26,8),new Vector2(20,8)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				GameScene._enemyInfo.Add(_enemyInfo);		

				_enemyInfo = new EnemyInformation();
				_enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,30);
				_enemyInfo.enemy_path = new Vector2[2]{new Vector2(12,8),new Vector2(18,8)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				GameScene._enemyInfo.Add(_enemyInfo);		
				
				_enemyInfo = new EnemyInformation();
				_enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,30);
				_enemyInfo.enemy_path = new Vector2[2]{new Vector2(10,8),new Vector2(6,8)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				GameScene._enemyInfo.Add(_enemyInfo);		
			}


	}

}
