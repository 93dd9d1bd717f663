/*
 * Holds fixed data for one stage in two nested classes: Map builds a grid of digit strings, and
 * Enemy builds a list of enemy entries. Neither class reads the other. A caller constructs each
 * one and gets its data through get_map or get_EnemyInfomation. Every enemy entry goes through the
 * same steps in the same order: create it, fetch its stats for a monster type, set its gold, give
 * it a two-point path, then pass it through EnemyPathCorrect and keep the object that comes back.
 * All data is fixed in the constructors, so every new instance rebuilds the same content.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D;

namespace Parameter
{
	/// <summary>
	/// The outer class has no state of its own and only contains the nested classes; Map and Enemy
	/// can be created without any Map3_5 instance.
	/// </summary>
	public class Map3_5
	{
		/// <summary>
		/// Empty constructor; creating a Map3_5 builds neither the map nor the enemy list.
		/// </summary>
		public Map3_5 ()
		{
		}
		/// <summary>
		/// Wraps one string array laid out as rows; each row's position in the array matches the
		/// two-digit marker written beside it, from 00 at the top of the literal to 89 at the
		/// bottom, which gives 90 rows.
		/// </summary>
		public class Map
		{
			/// <summary>
			/// Assigned once in the constructor and never reassigned afterwards by this class.
			/// </summary>
			string[] _map;
			
			/// <summary>
			/// Builds a new array each time it runs, so two Map objects never share one array.
			/// </summary>
			public Map ()
			{
				// Rows that are all zeros are still written out in full, so every index from 0 to
				// 89 exists and a lookup by row in that range always finds a string.
				_map = new string []{
			
		/*00*/			"00000000000000000000000000000000000000000000000000000000", 
		/*01*/			"00000000000000000000000000000000000000000000000000000000", 
		/*02*/			"00000000000000000000000000000000000000000000000000000000", 
		/*03*/			"00000000000000000000000000000000000000000000000000000000", 
		/*04*/			"00000000000000000000000000000000000000000000000000000000", 
		/*05*/			"00000000000000000000000000000000000000000000000000000000", 
		/*06*/			"00000000000000000000000000000000000000000000000000000000", 
		/*07*/			"00000000000000000000000000000000000000000000000000000000", 
		/*08*/			"00000000000000000000000000000000000000000000000000000000", 
		/*09*/			"00000000000000000000000000000000000000000000000000000000", 
		/*10*/			"00000000000000000000000000000000000000000000000000000000", 
		/*11*/			"00000000000000000000000000000000000000000000000000000000", 
		/*12*/			"00000000000000000000000000000000000000000000000000000000", 
		/*13*/			"00000000000000000000000000000000000000000000000000000000", 
		/*14*/			"00000000000000000000000000000000000000000000000000000000", 
		/*15*/			"00000000000000000000000000000000000000000000000000000000", 
		/*16*/			"00000000000000000000000000000000000000000000000000000000", 
		/*17*/			"00000000000000000000000000000000000000000000000000000000", 
		/*18*/			"00000000000000000000000000000000000000000000000000000000", 
		/*19*/			"00000000000000000000000000000000000000000000000000000000", 
		/*20*/			"00000000000000000000000000000000000000000000000000000000", 
		/*21*/			"00000000000000000000010101010505010101010000000000000000",
		/*22*/			"00000000000000000404040404040404040404040404000000000000",
		/*23*/			"00000000000000000404040400000000000004040404000000000000",
		/*24*/			"00000000000003030404000000000000000000000404030300000000", 
		/*25*/			"00000000000000000000000000000000000000000000000000000000", 
		/*26*/			"00000000000005050000000000000000000000000000050500000000",
		/*27*/			"00000000000003030404000000000606000000040404030300000000", 
		/*28*/			"00000000000002020404040402020202020204040404020200000000", 
		/*29*/			"00000000000000000000040404040404040404040000000000000000",
		/*30*/			"00000000000000000000000000000000000000000000000000000000", 
		/*31*/			"00000000000000000000000000000000000000000000000000000000", 
		/*32*/			"00000000000000000000000000000000000000000000000000000000", 
		/*33*/			"00000000000000000000000000000000000000000000000000000000", 
		/*34*/			"00000000000000000000010101010101010101010000000000000000",
		/*35*/			"00000000000000000202020200000000000202020202000000000000", 
		/*36*/			"00000000000000000000000000000000000000000000000000000000", 
		/*37*/			"04040101000000000000000000000000000000000000000001010404",
		/*38*/			"00000000000000000000000001010101000000000000000000000000",
		/*39*/			"00000000000000000000000000000000000000000000000000000000", 
		/*40*/			"00000000000000000000000000000000000000000000000002020404",
		/*41*/			"00000000000000000000000000000000000000000000000000000000", 
		/*42*/			"00000000000000000000000000000000000000000000000000000000", 
		/*43*/			"00000000000000000000000000000000000000000000000000000000", 
		/*44*/			"04040404000002020000020200000000000002020000020204040404", 
		/*45*/			"00000000000000000000000000000000000000000000000000000004", 
		/*46*/			"00000000000000000000000000000000000000000000000000000000", 
		/*47*/			"00000000000000000000000000000000000000000000000000000000", 
		/*48*/			"00000000000000000000000000000000000000000000000000000000",
		/*49*/			"00000000000000000000000000000000000000000000000000000000", 
		/*50*/			"04040404000000000000000001010101000000000000000004040404", 
		/*51*/			"04040404050500000000000000000000000000000000050504040404",
		/*52*/			"00000000000000000000000000000000000000000000000000000000", 
		/*53*/			"00000000000000000000000000000000000000000000000000000000", 
		/*54*/			"00000000000000000000010101010101010100000000000000000000",
		/*55*/			"01010101000000000000000000000000000000000000000001010101", 
		/*56*/			"00000000000000000000000000000000000000000000000000000000", 
		/*57*/			"00000000000000000000000002020202000000000000000000000000",
		/*58*/			"04040202020200000000050502020202050500000000020202020404",
		/*59*/			"00000000000000000000000000000000000000000000000000000000", 
		/*60*/			"00000000000000000000000000000000000000000000000000000000", 
		/*61*/			"00000000000000000000000000000000000000000000000000000000",
		/*62*/			"04040000000000000000000000000000000000000000000000000404",
		/*63*/			"04040000000000000000000003030303000000000000000000000404", 
		/*64*/			"00000000000000000000050503030303050500000000000000000000",
		/*65*/			"00000000000000000000000000000000000000000000000000000000",
		/*66*/			"00000000000000000000000000000000000000000000000000000000", 
		/*67*/			"02020202020202020000000000000000000000000202020202020202",
		/*68*/			"00000000000000000000000001010101000000000000000000000000", 
		/*69*/			"00000000000000000000000000000000000000000000000000000000",
		/*70*/			"00000000000000000000000000000000000000000000000000000000",
		/*71*/			"00000000000000000000000000000000000000000000000000000000",
		/*72*/			"00000000000000000000000000000000000000000000000000000000",
		/*73*/			"00000000000000000000000000000000000000000000000000000000", 
		/*74*/			"04040000020202020202000000000202020200000000020202020303", 
		/*75*/			"04040505020202020202000000000000000000000000000000000000",
		/*76*/			"00000000000000000000000000000000000000000000000000000000", 
		/*77*/			"00000000000000000000000000000000000000000000000000000000", 
		/*78*/			"00000000000000000000000000000000000000000000000000000000", 
		/*79*/			"04040404000000000000000000000000000000000101000003030303",
		/*80*/			"00000000000000000000000000000000000000000101000000000000",
		/*81*/			"00000000000000000000000000000101000001010000000000000000", 
		/*82*/			"04040404000000000000000000000101000001010000000003030303",
		/*83*/			"00000000000000000000000001010000010100000000000000000000",
		/*84*/			"00000000000004040404000001010000010104040404000000000000",
		/*85*/			"00000000000004040404010100000000000004040404000000000000",
		/*86*/			"00000000000004040404010100000000000004040404000000000000",
		/*87*/			"00000000000000000000000000000000000000000000000000000000",
		/*88*/			"00000000000000000000000000000000000000000000000000000000", 
		/*89*/			"00000000000000000000000000000000000000000000000000000000"


		};
			}
			
			/// <summary>
			/// Returns the array held in _map itself, not a copy; if a caller assigns into an
			/// element, later calls on this same Map see the change, while any other Map instance
			/// keeps its own array.
			/// </summary>
			public string[] get_map ()
			{
				return _map;
			}
			
		}
		/// <summary>
		/// Builds the whole roster in the constructor and exposes it as a list; entries stay in the
		/// order they are added, from the first block to the last.
		/// </summary>
		public class Enemy
		{
			/// <summary>
			/// Initialised at its declaration, so the list exists before the constructor body runs
			/// and is never null when get_EnemyInfomation is called.
			/// </summary>
			List<EnemyInformation> _enemyInfo = new List<EnemyInformation> ();
			
			/// <summary>
			/// Adds 31 entries, and every one gets 40 gold and a two-point path. They differ only
			/// in monster type, in the second argument to get_MonsterAbility and in the path
			/// endpoints: m01 and m02 use 25, m03 uses 30 and m04 uses 17.
			/// </summary>
			public Enemy ()
			{
				// One local is reused for every entry; each block first reassigns it with new, so
				// filling in the next entry does not write into an object that is already in the
				// list.
				EnemyInformation EnemyInfo;
				//vector2 配列に始端と終点を入力
				EnemyInfo = new EnemyInformation ();
				// get_MonsterAbility is called on the fresh object and its result replaces
				// enemyStatus; Gold is set after that call, so the value 40 overrides whatever
				// gold the returned status carried.
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				// The y values come out as 18 * 4 = 72 and 19 * 4 = 76, so this path runs from
				// (10, 72) to (10, 76) with x held fixed.
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (10, 18 * 4),
				new Vector2 (10, 19 * 4)
			};
				// Called only once both enemyStatus and enemy_path are set, so it receives the
				// filled-in object; its return value replaces the local, and that returned object
				// is the one that gets added to the list.
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				// Add is the last step of each block, so the list only receives an entry after
				// EnemyPathCorrect has run on it.
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (12, 18 * 4),
				new Vector2 (12, 19 * 4)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);

				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				// Start and end can come in either order: this path goes from y = 76 to 72, the
				// reverse of the first two entries.
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (18, 19 * 4),
				new Vector2 (18, 18 * 4)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (20, 19 * 4),
				new Vector2 (20, 18 * 4)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);

				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				// The offset is added after the multiply: 17 * 4 + 2 = 70, so this path runs
				// sideways from (4, 70) to (10, 70) with y held fixed.
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (4, 17 * 4 + 2),
				new Vector2 (10, 17 * 4 + 2)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				// Mirrors the previous entry, running from x = 22 down to 16 along the same y of
				// 70.
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (22, 17 * 4 + 2),
				new Vector2 (16, 17 * 4 + 2)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);

				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				// 16 * 4 + 1 = 65, so this m02 entry runs leftward from (12, 65) to (6, 65); the
				// next entry starts at x = 14 and moves right to 20 on the same line.
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (12, 16 * 4 + 1),
				new Vector2 (6, 16 * 4 + 1)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (14, 16 * 4 + 1),
				new Vector2 (20, 16 * 4 + 1)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);

				EnemyInfo = new EnemyInformation ();
				// m03 entries pass 30 rather than 25 as the second argument; both ends of this
				// path sit at y = 15 * 4 + 1 = 61.
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30);
				EnemyInfo.enemyStatus.Gold = 40;
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (10, 15 * 4 + 1),
				new Vector2 (16, 15 * 4 + 1)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				// 14 * 4 + 3 = 59; this m03 entry travels from (16, 59) back to (10, 59), the
				// opposite direction to the m03 entry at y = 61.
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30);
				EnemyInfo.enemyStatus.Gold = 40;
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (16, 14 * 4 + 3),
				new Vector2 (10, 14 * 4 + 3)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);

				EnemyInfo = new EnemyInformation ();
				// m04 entries pass 17 as the second argument; with 14 * 4 = 56 and 15 * 4 = 60,
				// the path runs from (6, 56) to (6, 60).
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m04, 17);
				EnemyInfo.enemyStatus.Gold = 40;
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (6, 14 * 4),
				new Vector2 (6, 15 * 4)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m04, 17);
				EnemyInfo.enemyStatus.Gold = 40;
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (18, 14 * 4),
				new Vector2 (18, 15 * 4)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);

				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				// 10 * 4 + 2 = 42 and 11 * 4 + 2 = 46, so this vertical path covers four units of
				// y at x = 4.
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (4, 10 * 4 + 2),
				new Vector2 (4, 11 * 4 + 2)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (8, 10 * 4 + 2),
				new Vector2 (8, 11 * 4 + 2)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				// This path moves toward smaller y, from 12 * 4 = 48 to 10 * 4 = 40, so it covers
				// eight units, while the vertical paths next to it cover four.
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (12, 12 * 4),
				new Vector2 (12, 10 * 4)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (16, 10 * 4 + 2),
				new Vector2 (16, 11 * 4 + 2)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (20, 10 * 4 + 2),
				new Vector2 (20, 11 * 4 + 2)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (4, 13 * 4),
				new Vector2 (10, 13 * 4)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (22, 13 * 4),
				new Vector2 (16, 13 * 4)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				// 9 * 4 + 1 = 37, which gives a horizontal path from (4, 37) to (8, 37).
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m04, 17);
				EnemyInfo.enemyStatus.Gold = 40;
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (4, 9 * 4 + 1),
				new Vector2 (8, 9 * 4 + 1)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m04, 17);
				EnemyInfo.enemyStatus.Gold = 40;
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (16, 9 * 4 + 1),
				new Vector2 (20, 9 * 4 + 1)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);

				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				// From here on the coordinates are plain literals instead of the row * 4 form;
				// this path goes from (22, 29) to (22, 33).
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (22, 29),
				new Vector2 (22, 33)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				// Each of these vertical paths covers four units of y; this one goes from 27 to
				// 31.
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (24, 27),
				new Vector2 (24, 31)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (26, 25),
				new Vector2 (26, 29)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (6, 29),
				new Vector2 (6, 33)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (4, 27),
				new Vector2 (4, 31)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (2, 25),
				new Vector2 (2, 29)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				// A short path: only x changes, by 2, from (8, 25) to (10, 25).
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (8, 25),
				new Vector2 (10, 25)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (20, 25),
				new Vector2 (18, 25)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				// Runs from x = 26 back to 22 at y = 20, the opposite direction to the last entry,
				// which moves right along the same y.
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (26, 20),
				new Vector2 (22, 20)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
				
				EnemyInfo = new EnemyInformation ();
				EnemyInfo.enemyStatus = EnemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				EnemyInfo.enemyStatus.Gold = 40;
				// The final entry starts at x = 0, the smallest x used by any path here, and ends
				// at (6, 20).
				EnemyInfo.enemy_path = new Vector2[]{
				new Vector2 (0, 20),
				new Vector2 (6, 20)
			};
				EnemyInfo = EnemyInfo.EnemyPathCorrect (EnemyInfo);
				_enemyInfo.Add (EnemyInfo);
			}
			
			/// <summary>
			/// Returns the list field itself, not a copy, so adding, removing or editing entries
			/// through the result changes this Enemy's roster; each new Enemy starts with a fresh
			/// list holding the same 31 entries.
			/// </summary>
			public List<EnemyInformation> get_EnemyInfomation ()
			{
				return _enemyInfo;
			}
		}
	}
}
