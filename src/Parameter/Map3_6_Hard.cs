/*
 * Holds the fixed layout and enemy setup for one stage as plain data. Map builds a 90-row array of
 * digit strings in its constructor and hands it out through get_map. Enemy builds a list of 30
 * EnemyInformation entries, each with a monster type, a numeric argument, a gold value and a
 * two-point path. The two nested classes share no state and neither reads the other, so a caller
 * builds each one on its own, as in new Map3_6_Hard.Map(), and every construction rebuilds its
 * data from scratch.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;

namespace Parameter{
	/// <summary>
	/// Serves only as a container for the nested Map and Enemy classes; it holds no fields, and
	/// creating it does not create either nested class.
	/// </summary>
	public class Map3_6_Hard{
		public Map3_6_Hard(){}
		/// <summary>
		/// Stores the stage layout as literal strings; nothing here parses or checks them, so their
		/// meaning and width are fixed by whatever code reads get_map.
		/// </summary>
		public class Map{
			/// <summary>
			/// Set once in the constructor and never reassigned here; the array is the only state a
			/// Map instance carries.
			/// </summary>
			private string[] _map;
			/// <summary>
			/// Builds a new array on every construction, so separate Map instances never share rows
			/// even though the contents are identical.
			/// </summary>
			public Map(){
				// Rows are listed top to bottom in array order, index 0 first, and 90 rows are
				// written. Editing the layout means changing characters in place; a row of a
				// different length or a removed row would shift what the reader of get_map finds
				// at a given index.
				_map = new string[]{
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000303030300000000030303030000000000000000",
					"00000000000003030000040400000000040400000303000000000000",
					"00000000000003030000040405050505040400000303000000000000",
					"00000000000003030000000004040404000000000303000000000000",
					"00000000000003030000000000000000000000000303000000000000",
					"00000000000004040000000000000000000000000404000000000000",
					"00000000000004040404000000000000000004040404000000000000",
					"02020000000000000404040406060000040404040000000000000202",
					"02020000000000000000040404040404040400000000000000000202",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"04040000040404040000000000000000000000000404040400000404",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000020202020303030300000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000001010101",
					"00000000010101010000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000040404040000000000000404040400000000",
					"00000000000000000000040400000000000000000000040400000000",
					"00000000000004040000040400000000000000000000040400000000",
					"00000000000004040000040400000000000000000000040400000000",
					"00000000000004040000010100000000000000000000010101010101",
					"00000000000004040000010100000000000000000000010100000101",
					"00000000000000000000010100000404000004040000010105050101",
					"00000000000000000000000000000404050504040000000000000000",
					"00000000020200000000000000000000000000000000000000000000",
					"00000000020200000000000000000000000000000000000000000000",
					"00000000020200000000000000000000000000000000000000000000",
					"00000000020200000000000000000000000000000000000000000000",
					"01010000000000000000030300000303000000000000020202020000",
					"01010000000000000000020205050202000000000505020202020000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000040400000404000000000000000000000000000000000000",
					"00000000010105050101000000000000000000000000000000000000",
					"00000000000000000000000000000000050502020202020203030303",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000020200000000",
					"02020202050502020202020205050202020200000000010100000000",
					"00000000000000000000000000000000030300000000010100000000",
					"03030303030305050303050503030303030300000000020200000000",
					"00000000000000000000000000000000000000000000000000000000",
					"04040404050504040505040404040404000000000000000004040000",
					"01010000000000000000000000000000000000000000000002020000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"01010101000000000000000000000000000000000000000001010101",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000001010101000000000000000000000000",
					"00000000000000000000000000000101000000000000000000000000",
					"04040404000000000000000000000101000000000000000004040404",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"03030000000000000000000000000000000000000000000000000303",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000"
				};
			}
			/// <summary>
			/// Returns the field itself rather than a copy, because arrays are reference types; a
			/// caller that assigns into the returned array changes this Map's stored layout for
			/// every later caller of get_map on the same instance.
			/// </summary>
			public string[] get_map(){
				return _map;
			}
		}
		/// <summary>
		/// Builds the stage's enemy roster in its constructor and exposes it through
		/// get_EnemyInfomation; it reads nothing from Map.
		/// </summary>
		public class Enemy{
			/// <summary>
			/// Initialized at declaration, so the list exists before the constructor runs and stays
			/// non-null even if construction of an entry throws partway through.
			/// </summary>
			private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
			/// <summary>
			/// Repeats one six-step recipe 30 times: create an EnemyInformation, assign stats from
			/// get_MonsterAbility, override Gold, assign a two-point path, pass the entry through
			/// EnemyPathCorrect, then add it. Across the entries there are 7 of m01, 11 of m02, 8
			/// of m03 and 4 of m04, and list order matches source order.
			/// </summary>
			public Enemy(){
				// A fresh instance per entry matters because e_info is reused: without the new
				// EnemyInformation() before each block, the next block's assignments would
				// overwrite fields of the object already added to the list.
				EnemyInformation e_info = new EnemyInformation();
				// The numeric argument pairs the same way with the type in every entry here: m01
				// and m02 with 25, m03 with 30, m04 with 16. get_MonsterAbility is called on the
				// new instance and its result replaces enemyStatus wholesale.
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
				// Gold is set after get_MonsterAbility on purpose; assigning it first would be
				// lost when enemyStatus is replaced. Every entry sets 40, so changing one enemy's
				// reward means editing only that line.
				e_info.enemyStatus.Gold = 40;
				// Each path is two points that share one coordinate, so every segment runs along a
				// single axis, here x fixed at 4 with y from 74 to 78. Across the roster x stays
				// within 0 to 26 and y within 18 to 83.
				e_info.enemy_path = new Vector2[]{new Vector2(4,74),new Vector2(4,78)};
				// Must come after enemy_path is set, because the path is read from the entry
				// passed in. The returned object, not the one built above, is what gets added, so
				// any replacement EnemyPathCorrect produces is what the list holds.
				e_info = e_info.EnemyPathCorrect(e_info);
				// Adding happens last, so each listed entry already has its stats, gold and
				// adjusted path by the time a caller can see it.
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m01,25);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(10,74),new Vector2(10,78)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(16,74),new Vector2(16,78)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m01,25);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(22,74),new Vector2(22,78)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				// m04 entries are the only ones built with 16. This one and the next form a pair
				// at x 6 and x 18 on the same y range of 72 to 76.
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m04,16);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(6,72),new Vector2(6,76)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m04,16);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(18,72),new Vector2(18,76)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
				e_info.enemyStatus.Gold = 40;
				// Points are passed in the order written, and here the first point has the larger
				// x, 20 then 14. Swapping them hands EnemyPathCorrect a different start point,
				// which matters to any code that treats the first element as where the enemy
				// begins.
				e_info.enemy_path = new Vector2[]{new Vector2(20,62),new Vector2(14,62)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m01,25);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(2,62),new Vector2(8,62)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m01,25);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(0,56),new Vector2(0,60)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				// m03 entries always take 30. This entry's horizontal path from x 10 to 16 at y 58
				// sits between two m01 and m02 paths higher up.
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m03,30);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(10,58),new Vector2(16,58)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m03,30);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(26,56),new Vector2(20,56)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(20,66),new Vector2(20,70)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m04,16);
				e_info.enemyStatus.Gold = 40;
				// The longest horizontal span in the roster, 10 units from x 8 to 18 at y 50,
				// compared with the 4 to 6 units most paths cover.
				e_info.enemy_path = new Vector2[]{new Vector2(8,50),new Vector2(18,50)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
				e_info.enemyStatus.Gold = 40;
				// A 5-unit vertical run, 42 to 47, one of the few odd-length spans; the roster
				// does not keep lengths even.
				e_info.enemy_path = new Vector2[]{new Vector2(8,42),new Vector2(8,47)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(14,42),new Vector2(18,42)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m01,25);
				e_info.enemyStatus.Gold = 40;
				// This entry and the next one start at different y values, 37 and 39, and end at
				// 43 and 44, so their two vertical runs overlap in y at x 0 and x 2.
				e_info.enemy_path = new Vector2[]{new Vector2(0,37),new Vector2(0,43)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m01,25);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(2,39),new Vector2(2,44)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m03,30);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(12,39),new Vector2(18,39)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m03,30);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(24,36),new Vector2(18,36)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(0,34),new Vector2(6,34)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m03,30);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(26,34),new Vector2(20,34)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m03,30);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(22,20),new Vector2(22,26)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m01,25);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(4,20),new Vector2(4,26)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(10,18),new Vector2(16,18)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m04,16);
				e_info.enemyStatus.Gold = 40;
				// This m04 path spans 8 units, x 8 to 16 at y 32, which is longer than the other
				// m04 paths.
				e_info.enemy_path = new Vector2[]{new Vector2(8,32),new Vector2(16,32)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
				e_info.enemyStatus.Gold = 40;
				// The largest y in the roster, 83, appears here; this path starts at 79, past
				// where the 74 to 78 group ends.
				e_info.enemy_path = new Vector2[]{new Vector2(12,79),new Vector2(12,83)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(18,65),new Vector2(18,69)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(12,44),new Vector2(20,44)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m03,30);
				e_info.enemyStatus.Gold = 40;
				e_info.enemy_path = new Vector2[]{new Vector2(2,28),new Vector2(2,32)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
				e_info = new EnemyInformation();
				e_info.enemyStatus = e_info.get_MonsterAbility(EnemyInformation.MonsterType.m03,30);
				e_info.enemyStatus.Gold = 40;
				// Another reversed pair: y runs from 32 down to 28 at x 24, while the entry above
				// at x 2 runs upward from 28 to 32.
				e_info.enemy_path = new Vector2[]{new Vector2(24,32),new Vector2(24,28)};
				e_info = e_info.EnemyPathCorrect(e_info);
				_enemyInfo.Add( e_info );
			}
			/// <summary>
			/// Returns the live list rather than a copy, so entries a caller adds, removes or
			/// mutates change what later calls on the same Enemy instance return; a new Enemy is
			/// needed to get the original roster back.
			/// </summary>
			public List<EnemyInformation> get_EnemyInfomation(){
				return _enemyInfo;
			}
		}
	}
}
