/*
 * Holds fixed data for one stage: a grid of digit strings and a roster of enemies. Map builds its
 * grid in its constructor and returns it from get_map. Enemy fills a list of EnemyInformation
 * objects in its constructor and returns it from get_EnemyInfomation. Every enemy is built in the
 * same four steps: a new object, a status from get_MonsterAbility given a type and a number, a
 * two-point path of Vector2 values, and a pass through EnemyPathCorrect whose result is what goes
 * in the list. The two nested classes share no state, so either can be created without the other.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using project01;

namespace Parameter
{
	/// <summary>
	/// The outer class has no members of its own; it only groups the nested classes, so callers
	/// reach them as Map1_3_Hard.Map and Map1_3_Hard.Enemy.
	/// </summary>
	public class Map1_3_Hard
	{
		/// <summary>
		/// The grid is set once in the constructor, and this class never changes it afterwards.
		/// </summary>
		public class Map
		{
			/// <summary>
			/// One string per row; index 0 is the first row listed below, so the array length and
			/// the string length give the grid's size to whatever reads it.
			/// </summary>
			string[] _map;
			/// <summary>
			/// Each Map instance gets its own array built from the same literal, so two instances
			/// never share one array.
			/// </summary>
			public Map ()
			{
				// An array literal of 90 digit strings. Rows such as the sixth hold 56 characters,
				// and within a row the digits mostly come in repeated pairs.
				_map = new string[]  
				{ 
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
	"01010000000003030202000000000000000001010000020200000000",
	"00000000000000000000000000000000000000000000000000000101",
	"00000000000003030202000000000000000000000000000000000101",
	"00000000000000000000000000000000000000000000000000000101",
	"03030000030300000000000000000000000000000000000000000101",
	"03030505030300000000000000000000000000000000000000000101",
	"00000000030300000000000000000000000000000000000000000101",
	"00000000030300000000000000000101010102020303000000000000",
	"00000000030300000000000000000000000000000000000000000000",
	"00000000000000000000000000000000000000000000000000000303",
	"00000000000000000000000000000000000000000000000000000303",
	"00000000030301010000000000000000000000000000000002020000",
	"00000000030301010000000002020202030303030000000002020000",
	"00000000000000000000000001010101010102020000000003030000",
	"00000000000000000000000000000000000000000000000003030000",
	"01010000000000000000000000000000000002020000000004040000",
	"01010000000000000000000000000000000000000000000004040000",
	"00000000000000000000000000000000000001010000000003030000",
	"00000000010101010000000000000000000001010000000003030000",
	"00000000010101010000000000000000000000000000000000000000",
	"00000000000000000000000000000000000000000000000000000000",
	"00000000030301010000000000000000000000000000000000000000",
	"00000000030301010000000000000000000000000000000000000000",
	"00000000000000000000000000000000000000000000000000000000",
	"00000000000000000000000000000000000000000000000000000000",
	"00000000000000000000000000000000000000000000000000000000",
	"00000000000000000000000000000000000000000000000000000000"
		};
		}
		/// <summary>
		/// Returns the field itself, not a copy, so a caller that assigns a new string to an
		/// element changes the grid for every later caller of this instance. The strings themselves
		/// cannot be edited in place.
		/// </summary>
		public string[] get_map()
		{
						return _map;
				}
		}
		/// <summary>
		/// The stage's enemy roster, built once when the class is constructed.
		/// </summary>
		public class Enemy
		{
			/// <summary>
			/// Created empty at its declaration so every Add in the constructor has a list to add
			/// to. Entries stay in the order they are added, which comes to 29 in all.
			/// </summary>
			List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
			/// <summary>
			/// Builds 29 entries: 4 of type m01, 19 of m02, 5 of m03 and 1 of m04. Each block
			/// reassigns enemyInfo and repeats the same steps, so a new enemy is added by copying
			/// one block and changing its type, number and points.
			/// </summary>
			public Enemy ()
			{
				//m01 line



				EnemyInformation enemyInfo = new EnemyInformation ();
				// Throughout this constructor the second argument is 25 for m01 and m02, 30 for
				// m03 and 16 for m04. The returned value is stored as this enemy's status.
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				// Each path has exactly two points, a start and an end; this one runs along y 73
				// from x 8 to x 14. Across the roster, x stays between 0 and 26 and is always
				// even, and y stays between 18 and 80. Every path changes only one coordinate, so
				// each is a straight run along one axis.
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (8f, 73f),
					new Vector2 (14f, 73f)};
				// Called only after the status and path are set, so it receives this block's data.
				// The object it returns replaces enemyInfo and is what gets added, so anything it
				// changes is kept.
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				// Entries are added in source order, and get_EnemyInfomation hands them back in
				// that order.
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01,25);
				// This path holds x at 22 and moves y from 74 to 79.
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (22f, 74f),
					new Vector2 (22f, 79f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);	

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				// A path's start may be the larger value: here x runs from 14 down to 8, and
				// several later paths also list their points from high to low. The y of 80 is the
				// largest in the roster.
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (14f, 80f),
					new Vector2 (8f, 80f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);					

				//m02 line

				enemyInfo = new EnemyInformation ();
				// The first of two m02 blocks with identical data.
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (0f, 72f),
					new Vector2 (0f, 76f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);	

				enemyInfo = new EnemyInformation ();
				// Same type, number and path as the block above, so the list gets two entries
				// whose listed data is equal; nothing here removes duplicates.
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02,25);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (0f, 72f),
					new Vector2 (0f, 76f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);				

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (8f, 68f),
					new Vector2 (8f, 71f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);	

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02,25);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (12f, 68f),
					new Vector2 (12f, 71f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);


				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (16f, 67f),
					new Vector2 (22f, 67f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);				

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (14f, 62f),
					new Vector2 (10f, 62f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				// The first m03 entry. It passes 30 instead of 25 and otherwise follows the same
				// steps.
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (4f, 60f),
					new Vector2 (8f, 60f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (12f, 56f),
					new Vector2 (14f, 56f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				// One of three paths spanning 8 units, here x 10 to 18 at y 44; the others span 8
				// down to 2.
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (10f, 44f),
					new Vector2 (18f, 44f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);

		
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (18f, 39f),
					new Vector2 (10f, 39f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (8f, 49f),
					new Vector2 (14f, 49f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (8f, 50f),
					new Vector2 (4f, 50f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (22f, 49f),
					new Vector2 (16f, 49f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (2f, 22f),
					new Vector2 (2f, 26f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (6f, 26f),
					new Vector2 (6f, 22f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (18f, 24f),
					new Vector2 (20f, 24f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				// Here y falls from 20 to 18, the smallest y anywhere in the roster.
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (18f, 20f),
					new Vector2 (18f, 18f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (4f, 31f),
					new Vector2 (8f, 31f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (20f, 31f),
					new Vector2 (16f, 31f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				// Starts at x 26, the largest x in the roster, and moves down to 20.
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (26f, 27f),
					new Vector2 (20f, 27f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (20f, 63f),
					new Vector2 (20f, 67f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (22f, 56f),
					new Vector2 (22f, 60f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (4f, 56f),
					new Vector2 (4f, 58f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);

				//m04

				enemyInfo = new EnemyInformation ();
				// The only m04 entry and the only one passing 16. Its path runs along x 0 from y
				// 38 to 44.
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m04, 16);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (0f, 38f),
					new Vector2 (0f, 44f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				// Although it follows the m04 label, this block and the next are m03 and pass 30.
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (8f, 34f),
					new Vector2 (16f, 34f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);


				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30);
				enemyInfo.enemy_path = new Vector2[] { new Vector2 (10f, 24f),
					new Vector2 (14f, 24f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo);
				this._enemyInfo.Add (enemyInfo);


			}
		/// <summary>
		/// Returns the list itself, so a caller that adds, removes or edits entries changes what
		/// later calls return. On a fresh Enemy it gives the 29 entries in the order built above.
		/// </summary>
		public List<EnemyInformation> get_EnemyInfomation()
		{
						return _enemyInfo;
				}
		}
	}
}
