/*
 * Builds a two-boss encounter with one Boss_A and one Boss_C, and gives each boss its own list of
 * brick throw areas. The constructor first calls BossInfo, which fills both boss records and also
 * appends six m02 enemies to the shared GameScene._enemyInfo list. It then calls CheckThrowArea,
 * which fills _throwArea2 with one area for the Boss_A and _throwArea with five chained areas for
 * the Boss_C. After both calls it creates the bosses in index order, and getBossClass returns that
 * array.
 */
using Sce.PlayStation.Core;
using RPG_Project;

namespace Parameter
{
		public class Boss2_3_Hard
		{
			/// <summary>
			/// Index 0 holds the Boss_A and index 1 the Boss_C.
			/// </summary>
			private Enemy[] _boss = new Enemy[2];
			private EnemyInformation[] _bossInfo = new EnemyInformation[2];
		
			/// <summary>
			/// This list receives five areas and goes only to the Boss_C.
			/// </summary>
			private System.Collections.Generic.List<ThrowBrickAreaFunction> _throwArea =
			    new System.Collections.Generic.List<ThrowBrickAreaFunction>();
			/// <summary>
			/// This list receives one area and goes only to the Boss_A.
			/// </summary>
			private System.Collections.Generic.List<ThrowBrickAreaFunction> _throwArea2 =
			    new System.Collections.Generic.List<ThrowBrickAreaFunction>();

			public Boss2_3_Hard(System.Collections.Generic.List<Brick> brick, System.Collections.Generic.List<Item> item)
			{
				
				// Both calls must come before the bosses are created, because the constructors
				// read _bossInfo and the two area lists.
				BossInfo();
				CheckThrowArea();
				// Boss_A receives _throwArea2 and Boss_C receives _throwArea. The remaining
				// numbers are passed exactly as written here.
				_boss[0] = new Boss_A(brick,item,_throwArea2,2.0f,_bossInfo[0]);
				_boss[1] = new Boss_C(brick,item,_throwArea,1.2f,22,0,1.0f,_bossInfo[1]);
							
			}
	        	public Enemy[] getBossClass()
	        	{
				return _boss;
	       		}

       		public void CheckThrowArea()
    		{
				ThrowBrickAreaFunction Area;
				// This single area spans x 22–24 and y 6–12, so it is taller than any area in
				// _throwArea. It starts at x 22, where the last _throwArea area ends.
				Area = new ThrowBrickAreaFunction(new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(22, 6), new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(24, 12),Brick.BrickType.Level1);
				_throwArea2.Add(Area);
	
				// The areas chain along x: Level1 covers 0–4, Bomb 4–6, Level1 6–16, Bomb 16–18
				// and Level1 18–22. As in the other classes, Bomb areas start at y 5 and Level1
				// areas start at y 4.
				Area = new ThrowBrickAreaFunction(new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(0, 4), new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(4, 6),Brick.BrickType.Level1);
				_throwArea.Add(Area);	
				Area = new ThrowBrickAreaFunction(new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(4, 5), new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(6, 6),Brick.BrickType.Bomb);
				_throwArea.Add(Area);
			
				Area = new ThrowBrickAreaFunction(new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(6, 4), new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(16, 6),Brick.BrickType.Level1);
				_throwArea.Add(Area);
				Area = new ThrowBrickAreaFunction(new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(16, 5), new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(18, 6),Brick.BrickType.Bomb);
				_throwArea.Add(Area);

				Area = new ThrowBrickAreaFunction(new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(18, 4), new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(22, 6),Brick.BrickType.Level1);
				_throwArea.Add(Area);				
			}
	
			public void BossInfo()
			{
				_bossInfo[0] = new EnemyInformation();
				_bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_A;
				_bossInfo[0].enemyStatus.LV = 1;
				_bossInfo[0].enemyStatus.HP = 120;
				_bossInfo[0].enemyStatus.Gold = 200;
				// The Boss_A path runs along y 0 from x 4 to 20.
				_bossInfo[0].enemy_path = new Vector2[2]{new Vector2(4,0),new Vector2(20,0)};
				_bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);
			
				_bossInfo[1] = new EnemyInformation();
				_bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_C;
				_bossInfo[1].enemyStatus.LV = 1;
				_bossInfo[1].enemyStatus.HP = 100;
				_bossInfo[1].enemyStatus.Gold = 150;
				// The Boss_C path runs along x 24 from y 14 down to y 4, which passes the x 22–24
				// span used by _throwArea2.
				_bossInfo[1].enemy_path = new Vector2[2]{new Vector2(24,14),new Vector2(24,4)};
				// The returned object replaces the array entry, and that returned object is what
				// the Boss_C receives.
				_bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);
				
				EnemyInformation _enemyInfo = new EnemyInformation();
				_enemyInfo = new EnemyInformation();
				// Each of the six m02 entries takes its status from get_MonsterAbility with 30 and
				// goes into GameScene._enemyInfo, so every construction of this class adds six
				// more.
				_enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,30);
				// The first two paths lie on y 6: one runs from x 0 to 6 and the other from x 20
				// to 14.
				_enemyInfo.enemy_path = new Vector2[2]{new Vector2(0,6),new Vector2(6,6)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				GameScene._enemyInfo.Add(_enemyInfo);

				
				_enemyInfo = new EnemyInformation();
				_enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,30);
				_enemyInfo.enemy_path = new Vector2[2]{new Vector2(20,6),new Vector2(14,6)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				GameScene._enemyInfo.Add(_enemyInfo);			
				
				_enemyInfo = new EnemyInformation();
				_enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,30);
				// The remaining four paths keep x fixed. The one at x 20 runs from y 8 to 10, and
				// those at x 4, 8 and 12 each run from y 8 to 12.
				_enemyInfo.enemy_path = new Vector2[2]{new Vector2(20,8),new Vector2(20,10)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				GameScene._enemyInfo.Add(_enemyInfo);		

				_enemyInfo = new EnemyInformation();
				_enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,30);
				_enemyInfo.enemy_path = new Vector2[2]{new Vector2(4,8),new Vector2(4,12)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				GameScene._enemyInfo.Add(_enemyInfo);		
				
				_enemyInfo = new EnemyInformation();
				_enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,30);
				_enemyInfo.enemy_path = new Vector2[2]{new Vector2(8,8),new Vector2(8,12)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				GameScene._enemyInfo.Add(_enemyInfo);	

				_enemyInfo = new EnemyInformation();
				_enemyInfo.enemyStatus = _enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,30);
				_enemyInfo.enemy_path = new Vector2[2]{new Vector2(12,8),new Vector2(12,12)};
				_enemyInfo = _enemyInfo.EnemyPathCorrect(_enemyInfo);
				GameScene._enemyInfo.Add(_enemyInfo);					
			}


	}

}
