/*
 * Holds fixed data for one level setting: a grid of digit strings and a list of 30 patrolling
 * enemies, each nested in Map2_1_Hard. Map builds its grid once in its constructor and hands it
 * out through get_map. Enemy builds its list once in its constructor, and every entry follows the
 * same steps: a new EnemyInformation, a status from get_MonsterAbility, a two-point path, then a
 * pass through EnemyPathCorrect before it is added. Nothing is loaded or computed at run time, so
 * changing the level means editing these literals and keeping the index comments in step with
 * their positions.
 */
using System.Collections.Generic;

using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Graphics;

namespace Parameter
{
	/// <summary>
	/// Serves only as a container that groups the Map and Enemy classes under one name. Nested
	/// classes in C# are reached as Map2_1_Hard.Map and Map2_1_Hard.Enemy with no outer instance,
	/// so the outer class is never needed to use the data.
	/// </summary>
	public class Map2_1_Hard
	{
		/// <summary>
		/// Sets no state: the outer class has no fields of its own.
		/// </summary>
		public Map2_1_Hard ()
		{
		}

		/// <summary>
		/// Wraps one literal grid; each instance builds its own array in its constructor.
		/// </summary>
		public class Map
		{
			/// <summary>
			/// Holds the grid rows in top-to-bottom order, so index 0 is the first string below and
			/// index 89 the last.
			/// </summary>
			string[] _map;

			/// <summary>
			/// Fills _map with all 90 rows at construction, so get_map never returns null for an
			/// instance built this way.
			/// </summary>
			public Map ()
			{
				// The trailing numbers mark row indices and are the quickest way to find a row:
				// the row tagged 10 is the eleventh string, and the one tagged 89 would be the
				// last. Inserting or deleting a row shifts every later index, and the tags then
				// have to move too. Rows are plain text, so every row should keep the same length
				// as its neighbours if code elsewhere reads them as columns.
				_map = new string[] {
					"00000000000000000000000000000000000000000000000000000000",//0
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",//10
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",//20
					"00000000000000000000000000000101000000000000000000000000",//21
					"00000000000000000000000005050101000000000000000000000000",
					"00000000000000000000010101010101010100000000000000000000",
					"02020202020204040404040400000000040404040404020202020202",
					"02020000020200000000000000000000000000000000020200000202",
					"02020505020204040404040406060000040404040404020205050202",
					"00000000000000000000020204040404020200000000000000000000",
					"00000000000000000000000004040404000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",//29
					"00000000000000000000000004040404000000000000000000000000",
					"00000000000000000000000000000000000000000101010100000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"02020000000001010101010100000000000000000000000000000000",
					"04040404000000000000000000000000000000000000000000000000",
					"04040404000000000000000000000000000000000101010100000000",
					"00000000000000000000000000000000000000000000000000000404",
					"04040505000002020202020200000000000000000000000000000404",
					"04040000000000000000000000000000000000000000000000000000",//40
					"04040000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000202020200000202020200000404",
					"00000000000000000000000000000000000000000000000000000404",//43
					"00000000000000000000000000000202020200000000000000000000",
					"00000000000000000101010100000000000000000000000000000505",
					"00000000000000000000000000000000000000000000000000000000",
					"00000101010100000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000202020200000000000000000000000002020000020200000000",
					"00000000000000000000000000000000000003030000030300000000",//50
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",//52
					"00000000000000000101020202020101000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000303000000000000000000000000000000000303000003030000",
					"00000303000000000303030300000303030300000101000003030000",
					"00000303000000000000000000000000000000000000000003030000",
					"02020000000000000000000000000000000000000000000000000000",
					"02020000000000000303030300000000000000000000000000000000",//60
					"02020000000000000000000000000000000000000000000000000000",//61
					"00000000000000000000000001010101000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000202020202020202020202020000000000000000",
					"00000000000000000101000000000000000001010000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",//69
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000002020202010100000101000000000000",
					"00000000000000000000000001010101010100000101000000000000",
					"00000000000000000101010101010101000000000000000000000000",//73
					"01010000000000000101010104040404000000000000000000000101",
					"01010000000000000000000000000000000000000000000000000101",
					"02020000000000000000000000000000000000000000000002020202",
					"00000000000000000000000000000000000000000000000000000000",//77
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000010101010101010100000000000000000000",//80
					"00000000000000000000000000000000000000000000000000000000",
					"02020202000000000000000000000000000000000000000002020202",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000404",
					"00000000000000000000000000000000000000000000000000000404",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
				};
		
			}
			
			/// <summary>
			/// Returns the array held in _map itself, not a copy. Any element a caller replaces is
			/// seen by every later get_map call on the same Map instance.
			/// </summary>
			public string[] get_map()
			{
				return _map;
			}
		}
		
		/// <summary>
		/// Lists the enemies placed in this level in a fixed order. Entry numbers are their
		/// positions in the list.
		/// </summary>
		public class Enemy
		{

			/// <summary>
			/// Created empty by its initializer and filled only by the constructor, so a new Enemy
			/// already holds all 30 entries when the constructor returns.
			/// </summary>
			List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();

			/// <summary>
			/// Builds entries 0 to 29 in order with one repeated pattern. The type's trailing
			/// digits match its get_MonsterAbility number in every entry shown: m01 and m02 with
			/// 25, m03 with 30, m04 with 16. Keep that pairing when adding an entry unless the new
			/// value is meant to differ. Each path is a start point and an end point that differ on
			/// one axis only, and the trailing word names the way the second point lies from the
			/// first. Example: entry 0 goes from (2, 75) to (8, 75), so x rises and y stays put,
			/// and it is tagged right.
			/// </summary>
			public Enemy()
			{

				// A fresh object per entry keeps one entry's fields from carrying over into the
				// next, because the same local it is reused for all 30.
				EnemyInformation it = new EnemyInformation();
				// get_MonsterAbility is called on the new instance but takes the type and number
				// as arguments. Its result is stored in enemyStatus before the path is set.
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				// Multiplying by 1f turns each integer literal into a float for the Vector2
				// constructor and leaves the value unchanged: 2*1f is 2.0 and 75*1f is 75.0.
				it.enemy_path = new Vector2[]{
					new Vector2(2*1f, 75*1f),//02 right
					new Vector2(8*1f, 75*1f),
				};
				// The returned object replaces it, so the list gets whatever EnemyPathCorrect
				// hands back. This call comes after enemy_path is assigned, and it should stay
				// after any future field that it needs to see.
				it = it.EnemyPathCorrect(it);
				// The trailing number is the entry's index in _enemyInfo. It holds only while
				// entries are added strictly in this order.
				_enemyInfo.Add (it);//0

				// Starting again from a new instance here is what keeps entry 1 separate from
				// entry 0, which was just added.
				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				it.enemy_path = new Vector2[]{
					new Vector2(10*1f, 77*1f),//01 left
					new Vector2(4*1f, 77*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//1

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				it.enemy_path = new Vector2[]{
					new Vector2(16*1f, 73*1f),//01 right
					new Vector2(22*1f, 73*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//2

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				it.enemy_path = new Vector2[]{
					new Vector2(22*1f, 76*1f),//02 left
					new Vector2(18*1f, 76*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//3

				it = new EnemyInformation();
				// Entry 4 is the first m03. It moves down from (12, 54) to (12, 59), so only y
				// changes, by 5.
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				it.enemy_path = new Vector2[]{
					new Vector2(12*1f, 54*1f),//03 down
					new Vector2(12*1f, 59*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//4

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				it.enemy_path = new Vector2[]{
					new Vector2(22*1f, 58*1f),//03 up
					new Vector2(22*1f, 54*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//5

				it = new EnemyInformation();
				// The m04 entries, 6 and 7, both use 16 and both move down by 5: 64 to 69 at x 22,
				// then at x 2.
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
				it.enemy_path = new Vector2[]{
					new Vector2(22*1f, 64*1f),//04 down
					new Vector2(22*1f, 69*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//6

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
				it.enemy_path = new Vector2[]{
					new Vector2(2*1f, 64*1f),//04 down
					new Vector2(2*1f, 69*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//7

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				it.enemy_path = new Vector2[]{
					new Vector2(4*1f, 60*1f),//03 up
					new Vector2(4*1f, 56*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//8

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				it.enemy_path = new Vector2[]{
					new Vector2(6*1f, 56*1f),//03 down
					new Vector2(6*1f, 60*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//9

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				// An x of 0 is used here and in entries 17 and 19. It is the smallest x value in
				// the list; 26 is the largest.
				it.enemy_path = new Vector2[]{
					new Vector2(0*1f, 45*1f),//03 down
					new Vector2(0*1f, 50*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//10

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				it.enemy_path = new Vector2[]{
					new Vector2(6*1f, 49*1f),//03 up
					new Vector2(6*1f, 44*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//11

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				it.enemy_path = new Vector2[]{
					new Vector2(12*1f, 42*1f),//03 down
					new Vector2(12*1f, 47*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//12

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				it.enemy_path = new Vector2[]{
					new Vector2(18*1f, 45*1f),//02 up
					new Vector2(18*1f, 41*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//13

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				it.enemy_path = new Vector2[]{
					new Vector2(8*1f, 51*1f),//01 right
					new Vector2(14*1f, 51*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//14

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				it.enemy_path = new Vector2[]{
					new Vector2(4*1f, 36*1f),//01 down
					new Vector2(4*1f, 40*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//15

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				it.enemy_path = new Vector2[]{
					new Vector2(12*1f, 36*1f),//01 right
					new Vector2(18*1f, 36*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//16

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				it.enemy_path = new Vector2[]{
					new Vector2(0*1f, 27*1f),//03 right
					new Vector2(4*1f, 27*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//17

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				it.enemy_path = new Vector2[]{
					new Vector2(8*1f, 29*1f),//03 left
					new Vector2(4*1f, 29*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//18

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				it.enemy_path = new Vector2[]{
					new Vector2(0*1f, 31*1f),//03 right
					new Vector2(6*1f, 31*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//19

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				it.enemy_path = new Vector2[]{
					new Vector2(26*1f, 27*1f),//03 left
					new Vector2(22*1f, 27*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//20

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				it.enemy_path = new Vector2[]{
					new Vector2(18*1f, 29*1f),//03 right
					new Vector2(24*1f, 29*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//21

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				it.enemy_path = new Vector2[]{
					new Vector2(18*1f, 20*1f),//02 right
					new Vector2(22*1f, 20*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//22

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				it.enemy_path = new Vector2[]{
					new Vector2(8*1f, 20*1f),//02 left
					new Vector2(2*1f, 20*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//23

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				it.enemy_path = new Vector2[]{
					new Vector2(6*1f, 73*1f),//02 up
					new Vector2(6*1f, 67*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//24

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				it.enemy_path = new Vector2[]{
					new Vector2(18*1f, 70*1f),//02 up
					new Vector2(18*1f, 68*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//25

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				it.enemy_path = new Vector2[]{
					new Vector2(18*1f, 56*1f),//02 down
					new Vector2(18*1f, 60*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//26

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				it.enemy_path = new Vector2[]{
					new Vector2(26*1f, 56*1f),//02 down
					new Vector2(26*1f, 60*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//27

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				it.enemy_path = new Vector2[]{
					new Vector2(20*1f, 52*1f),//01 up
					new Vector2(20*1f, 46*1f),
				};
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//28

				it = new EnemyInformation();
				it.enemyStatus = it.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				it.enemy_path = new Vector2[]{
					new Vector2(24*1f, 40*1f),//01 down
					new Vector2(24*1f, 44*1f),
				};
				// Entry 29 is the last one added. A new entry goes after it and takes index 30.
				it = it.EnemyPathCorrect(it);
				_enemyInfo.Add (it);//29
			}
			
			/// <summary>
			/// Returns the list object itself, not a copy. Adding, removing or reordering through
			/// this reference changes what every later caller sees and shifts the index numbers
			/// noted above.
			/// </summary>
			public List<EnemyInformation> get_EnemyInfomation()
			{
				return _enemyInfo;
			}
		}
	}
}
