/*
 * Holds the fixed data for one stage: a text grid and a list of 25 preset enemies, each in its own
 * class nested under Map3_6, which has no members of its own. Map keeps the grid as a string array
 * and returns it unchanged through get_map. Enemy does all its work in the constructor. It builds
 * each EnemyInformation in the same order: fetch a status for a monster type, overwrite its Gold,
 * attach a two-point path, pass the entity through EnemyPathCorrect, and append the result.
 * Nothing is computed after construction, and get_EnemyInfomation only returns the list built
 * there.
 */
using Sce.PlayStation.Core;
	
namespace Parameter
{
	public class Map3_6
	{	
		/// <summary>
		/// Stores the grid as raw strings with no parsing, so callers read the characters
		/// themselves.
		/// </summary>
		public class Map
		{
			/// <summary>
			/// Holds 90 rows, labelled 0 to 89 inline, and every row is exactly 56 characters long.
			/// The only non-zero digits are 1 to 6, and each is written after a 0, as in 03 or 05.
			/// Rows 0 to 20 and 85 to 89 hold only zeros, as do scattered rows in between such as
			/// 30 to 32 and 56 to 58.
			/// </summary>
			private string[] _map = 
			{
				/*0*/	"00000000000000000000000000000000000000000000000000000000",
				/*1*/	"00000000000000000000000000000000000000000000000000000000",
				/*2*/	"00000000000000000000000000000000000000000000000000000000",
				/*3*/	"00000000000000000000000000000000000000000000000000000000",
				/*4*/	"00000000000000000000000000000000000000000000000000000000",
				/*5*/	"00000000000000000000000000000000000000000000000000000000",
				/*6*/	"00000000000000000000000000000000000000000000000000000000",
				/*7*/	"00000000000000000000000000000000000000000000000000000000",
				/*8*/	"00000000000000000000000000000000000000000000000000000000",
				/*9*/	"00000000000000000000000000000000000000000000000000000000",
				/*10*/	"00000000000000000000000000000000000000000000000000000000",
				/*11*/	"00000000000000000000000000000000000000000000000000000000",
				/*12*/	"00000000000000000000000000000000000000000000000000000000",
				/*13*/	"00000000000000000000000000000000000000000000000000000000",
				/*14*/	"00000000000000000000000000000000000000000000000000000000",
				/*15*/	"00000000000000000000000000000000000000000000000000000000",
				/*16*/	"00000000000000000000000000000000000000000000000000000000",
				/*17*/	"00000000000000000000000000000000000000000000000000000000",
				/*18*/	"00000000000000000000000000000000000000000000000000000000",
				/*19*/	"00000000000000000000000000000000000000000000000000000000",		
				/*20*/	"00000000000000000000000000000000000000000000000000000000",
				/*21*/	"00000000000000000303030300000000030303030000000000000000",
				/*22*/	"00000000000003030000040400000000040400000303000000000000",
				/*23*/	"00000000000003030000040405050505040400000303000000000000",
				/*24*/	"00000000000003030000000004040404000000000303000000000000",
				/*25*/	"00000000000003030000000000000000000000000303000000000000",
				/*26*/	"00000000000004040000000000000000000000000404000000000000",
				/*27*/	"00000000000004040404000000000000000004040404000000000000",
				/*28*/	"02020000000000000404040406060000040404040000000000000202",
				/*29*/	"02020505000000000000040404040404040400000000000005050202",
				/*30*/	"00000000000000000000000000000000000000000000000000000000",
				/*31*/	"00000000000000000000000000000000000000000000000000000000",
				/*32*/	"00000000000000000000000000000000000000000000000000000000",
				/*33*/	"04040505040404040000000000000000000000000404040405050404",
				/*34*/	"00000000000000000000000000000000000000000000000000000000",
				/*35*/	"00000000000000000000000000000000000000000000000000000000",
				/*36*/	"00000000000000000000020202020303030300000000000000000000",
				/*37*/	"00000000000000000000000000000000000000000000000000000000",
				/*38*/	"00000000000000000000000000000000000000000000000001010101",
				/*39*/	"00000000010101010000000000000000000000000000000000000000",
				/*40*/	"00000000000000000000000000000000000000000000000000000000",
				/*41*/	"00000000000000000000000000000000000000000000000000000000",
				/*42*/	"00000000000000000000040404040000000000000404040400000000",
				/*43*/	"00000000000000000000040400000000000000000000040400000000",
				/*44*/	"00000000000004040000040400000000000000000000040400000000",
				/*45*/	"00000000000004040000040400000000000000000000040400000000",
				/*46*/	"00000000000004040000010100000000000000000000010101010101",
				/*47*/	"00000000000004040000010100000000000000000000010100000101",
				/*48*/	"00000000000000000000010100000404000004040000010105050101",
				/*49*/	"00000000000000000000000000000404050504040000000000000000",
				/*50*/	"00000000020200000000000000000000000000000000000000000000",
				/*51*/	"00000000020200000000000000000000000000000000000000000000",
				/*52*/	"00000000020200000000000000000000000000000000000000000000",
				/*53*/	"00000000020200000000000000000000000000000000000000000000",
				/*54*/	"01010000000000000000030300000303000000000000020202020000",
				/*55*/	"01010000000000000000020205050202000000000505020202020000",
				/*56*/	"00000000000000000000000000000000000000000000000000000000",
				/*57*/	"00000000000000000000000000000000000000000000000000000000",
				/*58*/	"00000000000000000000000000000000000000000000000000000000",		
				/*59*/	"00000000040400000404000000000000000000000000000000000000",
				/*60*/	"00000000010105050101000000000000000000000000000000000000",
				/*61*/	"00000000000000000000000000000000050502020202020203030303",
				/*62*/	"00000000000000000000000000000000000000000000000000000000",
				/*63*/	"00000000000000000000000000000000000000000000000000000000",
				/*64*/	"00000000000000000000000000000000000000000000000000000000",
				/*65*/	"00000000000000000000000000000000000000000000000000000000",
				/*66*/	"00000000000000000000000000000000000000000000020200000000",
				/*67*/	"02020202050502020202020205050202020200000000010100000000",
				/*68*/	"00000000000000000000000000000000030300000000010100000000",
				/*69*/	"03030303030305050303050503030303030300000000020200000000",
				/*70*/	"00000000000000000000000000000000000000000000000000000000",
				/*71*/	"04040404050504040505040404040404000000000000000004040000",
				/*72*/	"01010000000000000000000000000000000000000000000002020000",
				/*73*/	"00000000000000000000000000000000000000000000000000000000",
				/*74*/	"00000000000000000000000000000000000000000000000000000000",
				/*75*/	"01010101000000000000000000000000000000000000000001010101",
				/*76*/	"00000000000000000000000000000000000000000000000000000000",
				/*77*/	"00000000000000000000000000000000000000000000000000000000",
				/*78*/	"00000000000000000000000001010101000000000000000000000000",
				/*79*/	"00000000000000000000000000000101000000000000000000000000",
				/*80*/	"04040404000000000000000005050101000000000000000004040404",
				/*81*/	"00000000000000000000000000000000000000000000000000000000",
				/*82*/	"00000000000000000000000000000000000000000000000000000000",
				/*83*/	"00000000000000000000000000000000000000000000000000000000",
				/*84*/	"03030000000000000000000000000000000000000000000000000303",
				/*85*/	"00000000000000000000000000000000000000000000000000000000",
				/*86*/	"00000000000000000000000000000000000000000000000000000000",
				/*87*/	"00000000000000000000000000000000000000000000000000000000",
				/*88*/	"00000000000000000000000000000000000000000000000000000000",
				/*89*/	"00000000000000000000000000000000000000000000000000000000"		
			};
			
			/// <summary>
			/// Returns the same array instance on every call rather than a copy, so if a caller
			/// replaces an element, every later caller sees the changed grid.
			/// </summary>
			public string[] get_map()
			{
				return _map;
			}			
		}
		
		public class Enemy
		{
			/// <summary>
			/// The constructor fills this list once, in the order the blocks appear, and nothing in
			/// this class adds or removes entries afterwards.
			/// </summary>
			private System.Collections.Generic.List<EnemyInformation> _enemyInfo = new System.Collections.Generic.List<EnemyInformation>();
		
	
			/// <summary>
			/// Every block follows one pattern and pairs each monster type with a fixed second
			/// argument: m01 and m02 always get 25, m03 gets 30 and m04 gets 15. There are 7 m01, 8
			/// m02, 6 m03 and 4 m04. Every enemy gets Gold 40, so the list carries 25 × 40 = 1000
			/// Gold in total.
			/// </summary>
			public Enemy ()
			{
			
				// Only the first entity is created here. Each later block creates a fresh one, so
				// no field set for the previous enemy carries over into the next.
				EnemyInformation e = new EnemyInformation();		
			
				//敵１
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02,25); 
					// Gold is written after get_MonsterAbility because that call's result replaces
					// enemyStatus as a whole, so a Gold value set earlier would be lost. Every
					// block below keeps the same order.
					e.enemyStatus.Gold = 40;
					// Each path has exactly two points that share either x or y, so every enemy
					// moves along one horizontal or vertical segment. Here x stays at 4 while y
					// runs from 74 to 78, a span of 4.
					e.enemy_path = new Vector2[]{
							new Vector2(4.0f,74.0f),
							new Vector2(4.0f,78.0f)
					};				
					// The path is attached before this call, so EnemyPathCorrect receives the
					// entity with its path already set. The value it returns, not the original e,
					// is what gets stored.
					e = e.EnemyPathCorrect(e);
					// The order of the Add calls fixes each enemy's index in the list, and that
					// order follows the comment numbering 1 to 25.
					_enemyInfo.Add(e);
				//敵２
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01,25); 
					e.enemyStatus.Gold = 40;
					e.enemy_path = new Vector2[]{
							new Vector2(10.0f,74.0f),
							new Vector2(10.0f,78.0f)
					};					
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
							
				//敵３
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02,25); 
					e.enemyStatus.Gold = 40;
					e.enemy_path = new Vector2[]{
							new Vector2(16.0f,74.0f),
							new Vector2(16.0f,78.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
					
				//敵４			
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01,25); 
					e.enemyStatus.Gold = 40;
					e.enemy_path = new Vector2[]{
							new Vector2(22.0f,74.0f),
							new Vector2(22.0f,78.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
								
				//敵５
					e = new EnemyInformation();
			
					// Every m04 uses 15 as the second argument, the lowest value in the file.
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m04,15); 
					e.enemyStatus.Gold = 40;
					// Enemies 5 and 6 run along y 72 to 76, two below the y 74 to 78 segments of
					// enemies 1 to 4. Their columns, 6 and 18, fall between those enemies' x
					// values of 4, 10, 16 and 22.
					e.enemy_path = new Vector2[]{
							new Vector2(6.0f,72.0f),
							new Vector2(6.0f,76.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e); 
				
				//敵６
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m04,15); 
					e.enemyStatus.Gold = 40;
					e.enemy_path = new Vector2[]{
							new Vector2(18.0f,72.0f),
							new Vector2(18.0f,76.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
						
					
				//敵７
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02,25); 
					e.enemyStatus.Gold = 40;
					// Endpoints may run in decreasing order. This path starts at x 20 and ends at
					// x 14, so it moves in the opposite direction to enemy 8, which also sits on y
					// 62.
					e.enemy_path = new Vector2[]{
							new Vector2(20.0f,62.0f),
							new Vector2(14.0f,62.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
					
					
				//敵８
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01,25); 
					e.enemyStatus.Gold = 40;
					e.enemy_path = new Vector2[]{
							new Vector2(2.0f,62.0f),
							new Vector2(8.0f,62.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
					
				//敵９
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01,25); 
					e.enemyStatus.Gold = 40;
					// An x of 0 is the lowest column any path uses; enemies 16 and 20 also start
					// there.
					e.enemy_path = new Vector2[]{
							new Vector2(0.0f,56.0f),
							new Vector2(0.0f,60.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
				
					
				//敵１０
					e = new EnemyInformation();
			
					// Every m03 in the list uses 30 as the second argument, the highest value used
					// here.
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m03,30); 
					e.enemyStatus.Gold = 40;
					e.enemy_path = new Vector2[]{
							new Vector2(10.0f,58.0f),
							new Vector2(16.0f,58.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
				
					
				//敵１１
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m03,30); 
					e.enemyStatus.Gold = 40;
					e.enemy_path = new Vector2[]{
							new Vector2(26.0f,56.0f),
							new Vector2(20.0f,56.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
					
					
				//敵１２
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02,25); 
					e.enemyStatus.Gold = 40;
					e.enemy_path = new Vector2[]{
							new Vector2(20.0f,66.0f),
							new Vector2(20.0f,70.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
					
					
				//敵１３
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m04,15); 
					e.enemyStatus.Gold = 40;
					// This is the longest segment in the list, x 8 to 18, a span of 10, while most
					// others span 4 or 6.
					e.enemy_path = new Vector2[]{
							new Vector2(8.0f,50.0f),
							new Vector2(18.0f,50.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);

					
				//敵１４
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02,25); 
					e.enemyStatus.Gold = 40;
					// The endpoint 47 gives a span of 5; enemy 17, running 39 to 44, is the only
					// other path of that length.
					e.enemy_path = new Vector2[]{
							new Vector2(8.0f,42.0f),
							new Vector2(8.0f,47.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
					
				//敵１５
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02,25); 
					e.enemyStatus.Gold = 40;
					e.enemy_path = new Vector2[]{
							new Vector2(14.0f,42.0f),
							new Vector2(18.0f,42.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
					
				//敵１６
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01,25); 
					e.enemyStatus.Gold = 40;
					// Enemies 16 and 17 lie side by side with overlapping ranges: this one covers
					// y 37 to 43 at x 0, and enemy 17 covers y 39 to 44 at x 2.
					e.enemy_path = new Vector2[]{
							new Vector2(0.0f,37.0f),
							new Vector2(0.0f,43.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
					
				//敵１７
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01,25); 
					e.enemyStatus.Gold = 40;
					e.enemy_path = new Vector2[]{
							new Vector2(2.0f,39.0f),
							new Vector2(2.0f,44.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
					
				//敵１８
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m03,30); 
					e.enemyStatus.Gold = 40;
					e.enemy_path = new Vector2[]{
							new Vector2(12.0f,39.0f),
							new Vector2(18.0f,39.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
				
					
				//敵１９
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m03,30); 
					e.enemyStatus.Gold = 40;
					e.enemy_path = new Vector2[]{
							new Vector2(24.0f,36.0f),
							new Vector2(18.0f,36.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
				
					
				//敵２０
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02,25); 
					e.enemyStatus.Gold = 40;
					e.enemy_path = new Vector2[]{
							new Vector2(0.0f,34.0f),
							new Vector2(6.0f,34.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
					
					
				//敵２１
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m03,30); 
					e.enemyStatus.Gold = 40;
					e.enemy_path = new Vector2[]{
							new Vector2(26.0f,34.0f),
							new Vector2(20.0f,34.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
					
				//敵２２
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m03,30); 
					e.enemyStatus.Gold = 40;
					// Enemies 22 and 23 share y 20 to 26, at x 22 and x 4. Only enemy 24, at y 18,
					// uses a smaller y value.
					e.enemy_path = new Vector2[]{
							new Vector2(22.0f,20.0f),
							new Vector2(22.0f,26.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
					
				//敵２３
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01,25); 
					e.enemyStatus.Gold = 40;
					e.enemy_path = new Vector2[]{
							new Vector2(4.0f,20.0f),
							new Vector2(4.0f,26.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
					
				//敵２４
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02,25); 
					e.enemyStatus.Gold = 40;
					e.enemy_path = new Vector2[]{
							new Vector2(10.0f,18.0f),
							new Vector2(16.0f,18.0f)
					};							
					e = e.EnemyPathCorrect(e);
					_enemyInfo.Add(e);
				
					
				//敵２５
					e = new EnemyInformation();
			
					e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m04,15); 
					e.enemyStatus.Gold = 40;
					// Although this path sits at y 32, between enemies 20 and 24, it is added
					// last, so list order does not follow map position. It spans 8 along x.
					e.enemy_path = new Vector2[]{
							new Vector2(8.0f,32.0f),
							new Vector2(16.0f,32.0f)
					};							
					e = e.EnemyPathCorrect(e);
					// Once this call completes, the list holds all 25 entries.
					_enemyInfo.Add(e);		
					
			}
			
			/// <summary>
			/// Returns the list object itself, so if a caller adds or removes entries, every later
			/// caller sees the changed set of enemies.
			/// </summary>
			public System.Collections.Generic.List<EnemyInformation>  get_EnemyInfomation()
			{
				return _enemyInfo;
			
			}
		}
	}
}	
