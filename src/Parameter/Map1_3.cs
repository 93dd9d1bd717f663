/*
 * Holds the fixed layout and enemy setup for one stage as two nested classes that callers
 * construct independently: Map supplies a grid of digit strings, and Enemy supplies a list of 23
 * enemies that each carry a two-point path. No work happens beyond building these values in the
 * constructors, so each new Map or Enemy instance gets its own fresh array or list. Each Enemy
 * entry is built in four steps: it asks EnemyInformation for stats by monster type and a numeric
 * argument, attaches a path, passes the result through EnemyPathCorrect, and then stores it. The
 * two classes share no state, so pairing a Map with its Enemy set is left to the caller.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;

namespace Parameter
{
	/// <summary>
	/// The outer class carries no data of its own. Because Map and Enemy are nested public classes,
	/// they can be created as Map1_3.Map and Map1_3.Enemy without any Map1_3 instance.
	/// </summary>
	public class Map1_3
	{
		/// <summary>
		/// Empty constructor, so creating a Map1_3 builds neither the map nor the enemy list.
		/// </summary>
		public Map1_3 ()
		{

		}

		/// <summary>
		/// Wraps the stage grid as an array of strings, one string per row, built once per instance
		/// in the constructor.
		/// </summary>
		public class Map
		{
			/// <summary>
			/// Assigned only in the constructor and never replaced afterwards, so get_map always
			/// returns the array built there.
			/// </summary>
			private string [] _map;
			
			public Map ()
			{
				// Rows are listed top to bottom as 90 string literals. Editing a row changes only
				// that row, but adding or removing rows changes the array length that get_map
				// returns.
				this._map = new string []{
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"01010101050501010404010104040303020203030202050502020202",
					"00000000000000000000000000000000000000000000000000000000",
					"02020202020202020505010105050101050502020202020202020202",
					"00000000000000000000000000000000000000000000000000000000",
					"03030505030305050202010101010101020204040505040405050404",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"01010101000000000000000000000000000000000000000001010000",
					"01010101000000000303010101010101030300000000000001010000",
					"01010101000000000000000000000000000000000000000001010000",
					"01010000000000000505000000000000050500000000020202020000",
					"01010000000000000202000006060000020200000000020202020000",
					"01010000000000000202020202020202020200000000010101010000",
					"00000000030300000303000000000000030300000000010101010000",
					"00000000030300000303000000000000030300000000010101010000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000101010100000000",
					"00000303000000000000000000000000000000000101010100000000",
					"00000303000000000000020202020202000000000000000000000000",
					"00000303000000000000020202020202000000000000000000000000",
					"01010000000000000000000000000000000000000000000000000000",
					"01010000000000000000000000000000000000000000010101010000",
					"01010000000000000000000000000000000000000000010101010000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000303030303030000030303030303000000000000",
					"00000000000003030303030303030505030303030303030300000000",
					"00000000000003030000000000000000000000000000030300000000",
					"00000000000003030000000000000000000000000000030300000000",
					"00000000000003030000020202020202020202020000030300000000",
					"00000000000002020505020202020202020202020505020200000000",
					"00000000050502020000000000000000000000000000020205050000",
					"00000000030300000000000000000000000000000000000003030000",
					"00000000030300000000000000000000000000000000000003030000",
					"00000000010100000000000001010000010100000000000001010000",
					"00000000030303030303030303030505030303030303030303030000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000010101010000000000000000000001010101000000000000",
					"00000101000000000000000000000000000000000000000000000000",
					"00000101000000000000000000000000000000000000000000000000",
					"00000101000000000000000000000000010101010202000004040000",
					"00000101000003030202030300000000030303030404000004040000",
					"00000000000000000000000000000000000000000000000001010000",
					"00000000000000000000000000000000000000000000000001010000",
					"00000000000000000000000000000000000000000000000000000000",
					"01010000000000000000000000000000000000000000000000000000",
					"01010000000002020101000000000000000003030000040400000000",
					"00000000000000000000000000000000000001010505020200000000",
					"00000000000000000000000000000000000000000000000000000101",
					"00000000000003030202000000000000000000000000000000000101",
					"00000000000000000000000000000000000000000000000000000000",
					"03030000030300000000000000000000000000000000000000000000",
					"03030505030300000000000000000000000000000000000000000101",
					"00000000030300000000000000000000000000000000000000000101",
					"00000000030300000000000000000101010102020303000000000000",
					"00000000030300000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000303",
					"00000000000000000000000000000000000000000000000000000303",
					"00000000030301010000000000000000000000000000000002020000",
					"00000000000000000000000002020202030303030000000002020000",
					"00000000000000000000000000000000000000020000000003030000",
					"00000000000000000000000000000000000000000000000003030000",
					"01010000000000000000000000000000000002020000000004040000",
					"01010000000000000000000000000000000000000000000004040000",
					"00000000000000000000000000000000000001010000000003030000",
					"00000000010101010000000000000000000001010000000003030000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000030301010000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
				};
			}

			/// <summary>
			/// Returns the field itself rather than a copy, since arrays are reference types. A
			/// caller that writes into an element replaces that row for every later get_map call on
			/// this Map instance.
			/// </summary>
			public string [] get_map (){
				return this._map;
			}

		}

		/// <summary>
		/// Builds the stage's enemy roster of 23 entries: 4 of type m01, 16 of type m02 and 3 of
		/// type m03, each with a two-point path.
		/// </summary>
		public class Enemy
		{
			/// <summary>
			/// Filled in the constructor in declaration order, so an enemy's list index matches the
			/// order of the blocks below.
			/// </summary>
			private List <EnemyInformation> _enemyInfo = new List <EnemyInformation> ();
			
			/// <summary>
			/// Every path here is axis-aligned, meaning its two points share either x or y. For
			/// example, (22,74) to (22,79) is vertical and (8,73) to (14,73) is horizontal. Across
			/// all entries, x runs from 0 to 26 and y from 18 to 80.
			/// </summary>
			public Enemy ()
			{
				// A new object per block is needed because the list stores references. Reusing one
				// instance would make every list entry point at the same data.
				EnemyInformation enemyInfo = new EnemyInformation ();
									                
				// get_MonsterAbility is called on the fresh instance, and its result is stored
				// back into that same instance's enemyStatus. The second argument is 4 for every
				// m01 and m02 entry and 6 for every m03 entry.
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 4);
				// The array is sized explicitly to 2, so the braces must hold exactly two points
				// or the code will not compile.
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (8, 73),
															new Vector2 (14, 73)
														};
				// The returned object replaces enemyInfo. Whatever EnemyPathCorrect hands back,
				// not necessarily the instance built above, is what gets added to the list.
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				// Add appends, so this first block becomes index 0 of the list.
				this._enemyInfo.Add (enemyInfo);
				
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 4);
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (22, 74), 
															new Vector2 (22, 79)
														};
				// Second entry, index 1. Its vertical path spans 5 units in y, from 74 to 79.
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 4);
				// This path runs from larger x to smaller, (14,80) to (8,80). Point order is kept
				// as written rather than normalised, so swapping the two points reverses the path
				// data.
				enemyInfo.enemy_path = new Vector2 [2]	{
															new Vector2 (14, 80),
															new Vector2 (8, 80)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 4);
				enemyInfo.enemy_path = new Vector2 [2]	{
															new Vector2 (0, 72), 
															new Vector2 (0, 76)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);

				// Same type, argument and path as the previous entry, (0,72) to (0,76). Both are
				// added, so the list holds two separate entries on the same route.
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 4);
				enemyInfo.enemy_path = new Vector2 [2]	{
															new Vector2 (0, 72), 
															new Vector2 (0, 76)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 4);
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (8, 68),
															new Vector2 (8, 71)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 4);
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (12, 68),
															new Vector2 (12, 71)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				// Third of the four m01 entries. Its horizontal path spans 6 units, from x 16 to x
				// 22 at y 67.
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 4);
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (16, 67),
															new Vector2 (22, 67)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 4);
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (14, 62),
															new Vector2 (10, 62)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				enemyInfo = new EnemyInformation ();
				// First m03 entry, built with argument 6 instead of the 4 used for m01 and m02.
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m03, 6);
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (4, 60),
															new Vector2 (8, 60)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m03, 6);
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (12, 56),
															new Vector2 (14, 56)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				// Entries are not sorted by position: y jumps from 56 in the block above to 44
				// here and later rises again to 49 and 50.
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 4);
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (10, 44),
															new Vector2 (18, 44)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 4);
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (18, 39),
															new Vector2 (10, 39)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 4);
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (8, 49),
															new Vector2 (14, 49)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 4);
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (8, 50),
															new Vector2 (4, 50)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				enemyInfo = new EnemyInformation ();
				// Last of the three m03 entries. The other two run from (4,60) to (8,60) and from
				// (12,56) to (14,56).
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m03, 6);
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (22, 49),
															new Vector2 (16, 49)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				// From here on, every y value falls in the range 18 to 31, well below the earlier
				// blocks.
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 4);
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (2, 22),
															new Vector2 (2, 26)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 4);
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (6, 26),
															new Vector2 (6, 22)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 4);
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (18, 24),
															new Vector2 (20, 24)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 4);
				// This path heads toward smaller y, from (18,20) to (18,18). Its 2-unit span is
				// the shortest vertical one in this constructor.
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (18, 20),
															new Vector2 (18, 18)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 4);
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (4, 31),
															new Vector2 (8, 31)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 4);
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (20, 31),
															new Vector2 (16, 31)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				
				// Final entry, index 22, and the one with the largest x value, 26, in this
				// constructor.
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 4);
				enemyInfo.enemy_path = new Vector2 [2] {
															new Vector2 (26, 27),
															new Vector2 (20, 27)
														};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
			}

			/// <summary>
			/// Returns the live list, not a copy. Adding, removing or changing entries through it
			/// alters this Enemy instance's roster for any later caller, while a new Enemy builds a
			/// fresh list of 23.
			/// </summary>
			public List <EnemyInformation> get_EnemyInfomation ()
			{
				return this._enemyInfo;
			}
		}
	}
}
