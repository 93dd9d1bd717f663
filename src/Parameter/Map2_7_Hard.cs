/*
 * Holds fixed data for one stage and hands it out through two nested classes that share no state
 * with each other or with the outer class. Map builds a grid of digit strings in its constructor
 * and returns that same array from get_map. Enemy builds a list of 36 EnemyInformation entries in
 * its constructor and returns that list from get_EnemyInfomation. Each entry gets a status from
 * get_MonsterAbility and a two-point path, then goes through EnemyPathCorrect before it is stored.
 * Neither class changes its data after its constructor returns, so callers only need to construct
 * the nested class they want and read from it.
 */
using System.Collections.Generic;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;

namespace Parameter
{
	/// <summary>
	/// The outer class has no fields and only groups Map and Enemy. Those are created as
	/// Map2_7_Hard.Map and Map2_7_Hard.Enemy, with no instance of this class needed.
	/// </summary>
	public class Map2_7_Hard
	{
		/// <summary>
		/// The constructor is empty, so creating an instance builds neither the grid nor the enemy
		/// list.
		/// </summary>
		public Map2_7_Hard ()
		{
		}

		/// <summary>
		/// Each instance builds its own grid in the constructor, so two Map objects never share one
		/// array.
		/// </summary>
		public class Map
		{
			/// <summary>
			/// Assigned once in the constructor and never reassigned. Row 0 is the first string in
			/// the literal below.
			/// </summary>
			private string[] _map;
			
			public Map ()
			{
				// The grid has 90 rows, and each row is a string of 56 digit characters. The first
				// 20 rows are all zeros, and the nonzero digits in later rows appear as runs such
				// as 0101 or 0404. Keeping every edited row at 56 characters keeps the grid
				// rectangular, since all rows here share that width.
				_map = (new string[] {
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
					"00000000010101010000000002020000020200000000010101010000",
					"00000000000000000000050502020505020205050000000000000000",
					"00000000000000000000040400000404000004040000000000000000",
					"00000000000000000000040400000000000004040000000000000000",
					"00000000000000000000040400000000000004040000000000000000",
					"00000000000000000000020200000000000002020000000000000000",
					"00000000000000000404040400000000000004040404000000000000",
					"00000000000000000000020200000606000002020000000000000000",
					"00000000000000000000040400000000000004040000000000000000",
					"00000000000000000000040403030404030304040000000000000000",
					"00000000000000000000040404040404040404040000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"03030000010101010000000000000000000000000000010101010000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"02020202000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000050504040404040404040505040404040404040404040000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000020202020000020202020202020202020000020202020000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000050503030303030303030505030303030303030303030000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000010101010000000000000000000001010101000000000000",
					"00000000040404040000000000000000000004040404000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000010101010000000000000000000001010101000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"02020000000004040000000004040000000004040000000000000202",
					"02020000000004040000000004040000000004040000000000000202",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"02020000000000000000000000000000000000000000000000000202",
					"02020000000000000000000000000000000000000000000000000202",
					"00000000000000000202020202020202020202020000000000000000",
					"00000000000000000202020202020202020202020000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000010101010000000004040404000000000101010100000000",
					"00000000010101010000000000000000000000000101010100000000",
					"00000000000001010000000000000000000000000101000000000000",
					"00000000000001010000000004040404000000000101000000000000",
					"01010101000000000000000000000000000000000000000001010101",
					"01010101000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000003030303",
					"00000000000000000000000000000000000000000000000003030303",
					"03030303000000000000000000000000000000000202020203030303",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000"});
			}
			
			/// <summary>
			/// Returns the field itself, not a copy. If a caller replaces an element of the array,
			/// every later get_map call on this instance returns the changed row. Creating a new
			/// Map gives fresh rows.
			/// </summary>
			public string[] get_map ()
			{
				return _map;
			}

		}
	
		/// <summary>
		/// Builds the stage's enemy list in one constructor, and every entry follows the same
		/// steps. It creates an EnemyInformation, sets enemyStatus from get_MonsterAbility and sets
		/// enemy_path to two Vector2 points. It then replaces the variable with what
		/// EnemyPathCorrect returns and adds that result to the list.
		/// </summary>
		public class Enemy
		{
			/// <summary>
			/// Created along with each Enemy object and filled only by the constructor. Its order
			/// is the order of the Add calls below, so index 0 holds enemy1 and index 35 holds
			/// enemy37.
			/// </summary>
			List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
			
			/// <summary>
			/// Adds 36 entries in total. The variable names skip from enemy27 to enemy29. Up to
			/// enemy27 the list index is the variable number minus one. From enemy29 on it is the
			/// number minus two: enemy29 sits at index 27 and enemy37 at index 35.
			/// </summary>
			public Enemy ()
			{
				EnemyInformation enemy1 = new EnemyInformation();
				
				// Every call in this constructor pairs the type with a fixed second argument: m01
				// and m02 with 25, m03 with 30, and m04 with 16. Counted across the list, that
				// gives 9 m01, 12 m02, 11 m03 and 4 m04 entries.
				enemy1.enemyStatus = enemy1.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				// Each path in this constructor has exactly two points that differ in one
				// component only. Here the first component stays at 8 while the second runs from
				// 18 to 23, a span of 5. Across all entries the first component stays within 0 to
				// 26 and the second within 18 to 81.
				enemy1.enemy_path = new Vector2[] {new Vector2(8,18),
												   new Vector2(8,23)};
				
				// The call receives the object after both enemyStatus and enemy_path are set, and
				// whatever it returns is what the next line adds. Moving this call above the path
				// assignment would pass it an object whose path this constructor has not yet set.
				// Every block below keeps the same order.
				enemy1 = enemy1.EnemyPathCorrect(enemy1);
				
				// The list keeps the reference returned above, so later reassigning the local
				// variable would not change the stored entry.
				this._enemyInfo.Add(enemy1);
				
				EnemyInformation enemy2 = new EnemyInformation();
				
				enemy2.enemyStatus = enemy2.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				// Points are not always listed from smaller to larger. Here the second component
				// holds at 81 while the first rises from 10 to 16. Enemy3 below runs its second
				// component down from 76 to 72, so the larger value comes first there.
				enemy2.enemy_path = new Vector2[] {new Vector2(10,81),
												   new Vector2(16,81)};
				
				enemy2 = enemy2.EnemyPathCorrect(enemy2);

				this._enemyInfo.Add(enemy2);
				
				EnemyInformation enemy3 = new EnemyInformation();
				
				enemy3.enemyStatus = enemy3.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				enemy3.enemy_path = new Vector2[] {new Vector2(26,76),
												   new Vector2(26,72)};
												   
				enemy3 = enemy3.EnemyPathCorrect(enemy3);

				this._enemyInfo.Add(enemy3);
				
				EnemyInformation enemy4 = new EnemyInformation();
				
				enemy4.enemyStatus = enemy4.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				enemy4.enemy_path = new Vector2[] {new Vector2(0,76),
												   new Vector2(0,72)};
				
				enemy4 = enemy4.EnemyPathCorrect(enemy4);

				this._enemyInfo.Add(enemy4);
				
				EnemyInformation enemy5 = new EnemyInformation();
				
				enemy5.enemyStatus = enemy5.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemy5.enemy_path = new Vector2[] {new Vector2(10,70),
												   new Vector2(16,70)};
				
				enemy5 = enemy5.EnemyPathCorrect(enemy5);

				this._enemyInfo.Add(enemy5);
				
				EnemyInformation enemy6 = new EnemyInformation();
				
				enemy6.enemyStatus = enemy6.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				enemy6.enemy_path = new Vector2[] {new Vector2(0,70),
												   new Vector2(4,70)};
				
				enemy6 = enemy6.EnemyPathCorrect(enemy6);

				this._enemyInfo.Add(enemy6);
				
				EnemyInformation enemy7 = new EnemyInformation();
				
				enemy7.enemyStatus = enemy7.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				enemy7.enemy_path = new Vector2[] {new Vector2(26,70),
												   new Vector2(22,70)};
				
				enemy7 = enemy7.EnemyPathCorrect(enemy7);

				this._enemyInfo.Add(enemy7);
				
				EnemyInformation enemy8 = new EnemyInformation();
				
				// The m04 entries are the only ones given 16: enemies 8, 9, 33 and 34. All four
				// span 58 to 62 in the second component. Enemy33 and enemy34 list 62 first, and
				// enemies 8 and 9 list 58 first.
				enemy8.enemyStatus = enemy8.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
				enemy8.enemy_path = new Vector2[] {new Vector2(8,58),
												   new Vector2(8,62)};
				
				enemy8 = enemy8.EnemyPathCorrect(enemy8);

				this._enemyInfo.Add(enemy8);
				
				EnemyInformation enemy9 = new EnemyInformation();
				
				enemy9.enemyStatus = enemy9.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
				enemy9.enemy_path = new Vector2[] {new Vector2(14,58),
												   new Vector2(14,62)};
				
				enemy9 = enemy9.EnemyPathCorrect(enemy9);

				this._enemyInfo.Add(enemy9);

				EnemyInformation enemy10 = new EnemyInformation();
				
				enemy10.enemyStatus = enemy10.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				// This is one of the shortest spans in the list at 2 units, from 54 to 56. Enemies
				// 10 to 14 all share that 54-to-56 range and differ only in the first component:
				// 8, 16, 12, 24 and 0.
				enemy10.enemy_path = new Vector2[] {new Vector2(8,54),
												   new Vector2(8,56)};
				
				enemy10 = enemy10.EnemyPathCorrect(enemy10);

				this._enemyInfo.Add(enemy10);
				
				EnemyInformation enemy11 = new EnemyInformation();
				
				enemy11.enemyStatus = enemy11.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				enemy11.enemy_path = new Vector2[] {new Vector2(16,54),
												   new Vector2(16,56)};
				
				enemy11 = enemy11.EnemyPathCorrect(enemy11);

				this._enemyInfo.Add(enemy11);
				
				EnemyInformation enemy12 = new EnemyInformation();
				
				enemy12.enemyStatus = enemy12.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemy12.enemy_path = new Vector2[] {new Vector2(12,54),
												   new Vector2(12,56)};
				
				enemy12 = enemy12.EnemyPathCorrect(enemy12);

				this._enemyInfo.Add(enemy12);
				
				EnemyInformation enemy13 = new EnemyInformation();
				
				enemy13.enemyStatus = enemy13.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				enemy13.enemy_path = new Vector2[] {new Vector2(24,54),
												   new Vector2(24,56)};
				
				enemy13 = enemy13.EnemyPathCorrect(enemy13);

				this._enemyInfo.Add(enemy13);
				
				EnemyInformation enemy14 = new EnemyInformation();
				
				enemy14.enemyStatus = enemy14.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemy14.enemy_path = new Vector2[] {new Vector2(0,54),
												   new Vector2(0,56)};
				
				enemy14 = enemy14.EnemyPathCorrect(enemy14);

				this._enemyInfo.Add(enemy14);
				
				EnemyInformation enemy15 = new EnemyInformation();
				
				enemy15.enemyStatus = enemy15.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				// Enemies 15 to 17 each move 4 units in the second component with the first at 0
				// or 2. Their ranges are 37 to 41, 39 to 43 and 45 to 49, so the first two overlap
				// between 39 and 41.
				enemy15.enemy_path = new Vector2[] {new Vector2(0,37),
												   new Vector2(0,41)};
				
				enemy15 = enemy15.EnemyPathCorrect(enemy15);

				this._enemyInfo.Add(enemy15);
				
				EnemyInformation enemy16 = new EnemyInformation();
				
				enemy16.enemyStatus = enemy16.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemy16.enemy_path = new Vector2[] {new Vector2(2,39),
												   new Vector2(2,43)};
				
				enemy16 = enemy16.EnemyPathCorrect(enemy16);

				this._enemyInfo.Add(enemy16);
				
				EnemyInformation enemy17 = new EnemyInformation();
				
				enemy17.enemyStatus = enemy17.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemy17.enemy_path = new Vector2[] {new Vector2(0,45),
												   new Vector2(0,49)};
				
				enemy17 = enemy17.EnemyPathCorrect(enemy17);

				this._enemyInfo.Add(enemy17);
				
				EnemyInformation enemy18 = new EnemyInformation();
				
				enemy18.enemyStatus = enemy18.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				enemy18.enemy_path = new Vector2[] {new Vector2(10,39),
												   new Vector2(18,39)};
				
				enemy18 = enemy18.EnemyPathCorrect(enemy18);

				this._enemyInfo.Add(enemy18);
				
				EnemyInformation enemy19 = new EnemyInformation();
				
				enemy19.enemyStatus = enemy19.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				// This is the longest span in the list. The second component holds at 49 while the
				// first falls from 20 to 10, a span of 10 units, written larger value first.
				enemy19.enemy_path = new Vector2[] {new Vector2(20,49),
												   new Vector2(10,49)};
				
				enemy19 = enemy19.EnemyPathCorrect(enemy19);

				this._enemyInfo.Add(enemy19);
				
				EnemyInformation enemy20 = new EnemyInformation();
				
				enemy20.enemyStatus = enemy20.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				enemy20.enemy_path = new Vector2[] {new Vector2(8,72),
												   new Vector2(8,77)};
				
				enemy20 = enemy20.EnemyPathCorrect(enemy20);

				this._enemyInfo.Add(enemy20);
				
				EnemyInformation enemy21 = new EnemyInformation();
				
				enemy21.enemyStatus = enemy21.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemy21.enemy_path = new Vector2[] {new Vector2(18,72),
												   new Vector2(18,77)};
				
				enemy21 = enemy21.EnemyPathCorrect(enemy21);

				this._enemyInfo.Add(enemy21);
				
				EnemyInformation enemy22 = new EnemyInformation();
				
				enemy22.enemyStatus = enemy22.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				// Enemies 22 and 23 both sit at 34 in the second component. One moves from 6 to 12
				// and the other from 20 down to 14, so their ranges stay two units apart at 12 and
				// 14.
				enemy22.enemy_path = new Vector2[] {new Vector2(6,34),
												   new Vector2(12,34)};
				
				enemy22 = enemy22.EnemyPathCorrect(enemy22);

				this._enemyInfo.Add(enemy22);
				
				EnemyInformation enemy23 = new EnemyInformation();
				
				enemy23.enemyStatus = enemy23.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				enemy23.enemy_path = new Vector2[] {new Vector2(20,34),
												   new Vector2(14,34)};
												   
				enemy23 = enemy23.EnemyPathCorrect(enemy23);

				this._enemyInfo.Add(enemy23);

				EnemyInformation enemy24 = new EnemyInformation();
				
				enemy24.enemyStatus = enemy24.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				// Enemies 24 to 27 use second components 23 to 27, which, with enemy1's 18 to 23,
				// are the lowest in the list. Each of these four moves along the first component,
				// here from 26 down to 22.
				enemy24.enemy_path = new Vector2[] {new Vector2(26,24),
												   new Vector2(22,24)};
												   
				enemy24 = enemy24.EnemyPathCorrect(enemy24);

				this._enemyInfo.Add(enemy24);
				
				EnemyInformation enemy25 = new EnemyInformation();
				
				enemy25.enemyStatus = enemy25.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				enemy25.enemy_path = new Vector2[] {new Vector2(22,27),
												   new Vector2(26,27)};
												   
				enemy25 = enemy25.EnemyPathCorrect(enemy25);

				this._enemyInfo.Add(enemy25);
				
				EnemyInformation enemy26 = new EnemyInformation();
				
				enemy26.enemyStatus = enemy26.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemy26.enemy_path = new Vector2[] {new Vector2(6,23),
												   new Vector2(0,23)};
												   
				enemy26 = enemy26.EnemyPathCorrect(enemy26);

				this._enemyInfo.Add(enemy26);
				
				EnemyInformation enemy27 = new EnemyInformation();
				
				enemy27.enemyStatus = enemy27.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				enemy27.enemy_path = new Vector2[] {new Vector2(0,27),
												   new Vector2(6,27)};
												   
				enemy27 = enemy27.EnemyPathCorrect(enemy27);

				this._enemyInfo.Add(enemy27);
				
				// Declared right after enemy27, with no enemy28 in between, so this entry is added
				// at list index 27.
				EnemyInformation enemy29 = new EnemyInformation();
				
				enemy29.enemyStatus = enemy29.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				enemy29.enemy_path = new Vector2[] {new Vector2(22,76),
												   new Vector2(22,80)};
												   
				enemy29 = enemy29.EnemyPathCorrect(enemy29);

				this._enemyInfo.Add(enemy29);
				
				EnemyInformation enemy30 = new EnemyInformation();
				
				enemy30.enemyStatus = enemy30.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				enemy30.enemy_path = new Vector2[] {new Vector2(4,76),
												   new Vector2(4,80)};
												   
				enemy30 = enemy30.EnemyPathCorrect(enemy30);

				this._enemyInfo.Add(enemy30);
				
				EnemyInformation enemy31 = new EnemyInformation();
				
				enemy31.enemyStatus = enemy31.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				// Enemies 31 and 32 move 3 units, from 67 to 70 in the second component, at first
				// components 6 and 20.
				enemy31.enemy_path = new Vector2[] {new Vector2(6,67),
												   new Vector2(6,70)};
												   
				enemy31 = enemy31.EnemyPathCorrect(enemy31);

				this._enemyInfo.Add(enemy31);
				
				EnemyInformation enemy32 = new EnemyInformation();
				
				enemy32.enemyStatus = enemy32.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				enemy32.enemy_path = new Vector2[] {new Vector2(20,67),
												   new Vector2(20,70)};
												   
				enemy32 = enemy32.EnemyPathCorrect(enemy32);

				this._enemyInfo.Add(enemy32);
				
				EnemyInformation enemy33 = new EnemyInformation();
				
				enemy33.enemyStatus = enemy33.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
				enemy33.enemy_path = new Vector2[] {new Vector2(20,62),
												   new Vector2(20,58)};
												   
				enemy33 = enemy33.EnemyPathCorrect(enemy33);

				this._enemyInfo.Add(enemy33);
				
				EnemyInformation enemy34 = new EnemyInformation();
				
				enemy34.enemyStatus = enemy34.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
				enemy34.enemy_path = new Vector2[] {new Vector2(2,62),
												   new Vector2(2,58)};
												   
				enemy34 = enemy34.EnemyPathCorrect(enemy34);

				this._enemyInfo.Add(enemy34);
				
				EnemyInformation enemy35 = new EnemyInformation();
				
				enemy35.enemyStatus = enemy35.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemy35.enemy_path = new Vector2[] {new Vector2(26,38),
												   new Vector2(26,42)};
												   
				enemy35 = enemy35.EnemyPathCorrect(enemy35);

				this._enemyInfo.Add(enemy35);

				EnemyInformation enemy36 = new EnemyInformation();
				
				enemy36.enemyStatus = enemy36.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				// Enemies 36 and 37 share the 42-to-44 range in the second component, at first
				// components 20 and 8. Both are m03 entries.
				enemy36.enemy_path = new Vector2[] {new Vector2(20,42),
												   new Vector2(20,44)};
												   
				enemy36 = enemy36.EnemyPathCorrect(enemy36);

				this._enemyInfo.Add(enemy36);
				
				EnemyInformation enemy37 = new EnemyInformation();
				
				enemy37.enemyStatus = enemy37.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				enemy37.enemy_path = new Vector2[] {new Vector2(8,42),
												   new Vector2(8,44)};
												   
				enemy37 = enemy37.EnemyPathCorrect(enemy37);

				this._enemyInfo.Add(enemy37);
				
			}
			
			/// <summary>
			/// Returns the live list built in the constructor, not a copy. If a caller adds,
			/// removes or reorders entries, later calls on the same Enemy object return the changed
			/// list. A new Enemy rebuilds all 36 entries from scratch.
			/// </summary>
			public List<EnemyInformation> get_EnemyInfomation()
			{
				return this._enemyInfo;
			}
		}
	}
}
