/*
 * Supplies fixed data for one stage through two nested classes: Map builds an array of
 * equal-length digit strings, and Enemy builds a list of EnemyInformation entries, each with a
 * status and a two-point path. Neither class reads input or keeps state beyond the collection its
 * constructor fills, so all content is ready as soon as the object is constructed. Callers take
 * the data through get_map and get_EnemyInfomation. Both return the stored collections themselves
 * rather than copies. For each enemy the constructor sets the status, then the path, then passes
 * the object through EnemyPathCorrect and stores what that call returns.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Input;


namespace Parameter
{
	/// <summary>
	/// Acts only as a container for the nested Map and Enemy types. C# nested classes need no
	/// instance of the enclosing class, so Map2_5_Hard.Map and Map2_5_Hard.Enemy can be constructed
	/// directly.
	/// </summary>
	public class Map2_5_Hard
	{
		/// <summary>
		/// Has an empty body and sets nothing, because all the stage data lives in the nested
		/// classes.
		/// </summary>
		public Map2_5_Hard ()
		{
		}

		/// <summary>
		/// Grid data for the stage, built once in the constructor and handed out unchanged through
		/// get_map.
		/// </summary>
		public class Map{

			/// <summary>
			/// Holds one string per row, and every row in the literal has 56 characters. Keeping
			/// all rows the same length keeps the grid rectangular. One shorter or longer row would
			/// make the array ragged.
			/// </summary>
			private string[] _map;

			/// <summary>
			/// Assigns a new array on every construction, so each Map instance owns its own rows.
			/// </summary>
			public Map()
			{
				// Blank lines inside the initializer only group rows visually. They add no
				// elements, so the array length equals the number of string literals. The top and
				// bottom rows are all zeros. Nonzero digits appear only as repeated two-character
				// groups such as "0303" or "0606", and 01 through 06 are the only nonzero codes
				// present.
				_map	= new string[]{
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
						"00000000000000000000000003030303000000000000000000000000",
						"02020202020200000000000004040404000000000303000000000000",
						"00000000000000000000050500000000050500000303000000000000",
						"00000000000000000000030300000000030300000000000000000000",
						"00000000000000000000010100000000010100000000000000000000",
						"00000000000000000000030300000000030300000000000000000000",
						"00000000000000000000040406060000040400000000000000000000",
						"00000000000000000000040401010101040400000000010100000404",
						"00000000000000000000040404040404040400000000010105050404",
						"00000000000000000000040403030303040400000000000000000000",
						"00000404000000000000000000000000000000000000000000000000",
						"00000404000000000000000000000000000000000000000000000000",
						"00000404000000000000000000000000000000000000000000000000",
						"00000000000003030202000000000000000000000000000002020000",
						"00000000000000000000000000000000000002020303000002020000",
						"00000404000000000000000000000000000000000000000000000000",
						"00000404000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000202",
						"00000000000000000000000000000000000000000000000000000202",
						"00000000000000000000010101010101010101010000000000000000",
						"04040000020200000000000000000000000000000000000000000000",
						"04040000020200000000020200000202020202020000000000000000",
						"04040000020200000000020205050202020202020000000000000202",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000003030303",

						"00000000000000000303030303030000000000000000000003030303",
						"00000000020200000000000000000000020202020000000000000000",
						"00000000020200000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000010101010000000000000000000000000000000004040404",
						"00000000000000000000030303030000000001010101000000000000",
						"00000000000000000000000000000000000000000000000000000000",

						"00000000030303030000000000000000000000000000000004040404",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000",
						"02020000010100000000010101010000000000000000000000000303",
						"02020505020205050000000000000000000000000000000000000303",
						"00000000000000000000000000000000020202020000020202020303",
						"00000000000000000000000000000000020202020000020202020000",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000020200000202020202020000000000000000000000000000",
						"00000000020205050202020202020000000000000000000000000000",

						"04040303030300000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000002020202",
						"00000000000000000000000000000000000000000000000000000000",
						"03030303000000000000040404040000040404040000040404040303",
						"00000000000000000505040404040000040404040000040404040303",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000101020202020202",

						"00000000000000000303030303030000000000000000000000000000",
						"00000000000000000101000001010000000000000101020200000000",
						"00000000000000000303050503030000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000",

						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000",
						"00000000000000000000000000000000000000000000000000000000"
				};

			}
			/// <summary>
			/// Returns the field itself. Any change a caller makes to an element of the returned
			/// array is therefore seen by every later caller on this Map instance.
			/// </summary>
			public string[] get_map()
			{
				return this._map;
			}
		}


		/// <summary>
		/// Builds the enemy roster for the stage in a fixed order. The index of each entry in the
		/// list follows the order of the blocks in the constructor.
		/// </summary>
		public class Enemy{
			/// <summary>
			/// Initialized with the field, so the list exists and is empty before the constructor
			/// body starts appending. When construction finishes it holds 31 entries.
			/// </summary>
			private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
			/// <summary>
			/// Repeats one pattern per enemy. It creates a fresh EnemyInformation and sets
			/// enemyStatus from get_MonsterAbility, using a monster type and a second argument of
			/// 25 or 30. It then sets enemy_path to two points, replaces the variable with the
			/// return value of EnemyPathCorrect, and appends the result. In every path below, only
			/// one coordinate changes between the two points, so each path runs either along x or
			/// along y.
			/// </summary>
			public Enemy(){
			
				// get_MonsterAbility is called on this same instance, so the object must exist
				// before its own status can be computed from it.
				EnemyInformation tmpEnemyInfo = new EnemyInformation();

				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				// Points are kept in the order written. Here x goes from 8 to 12 while y stays at
				// 83, a span of 4 units.
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(8.0f, 83.0f),
						new Vector2(12.0f, 83.0f)
				};
				// Runs after both enemyStatus and enemy_path are assigned, so the call receives an
				// object with both fields already filled in. The entry that gets stored is
				// whatever this call returns.
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				// Appends in construction order, so this first block becomes index 0.
				_enemyInfo.Add (tmpEnemyInfo);

				// A new instance is needed before each block. After the previous Add, tmpEnemyInfo
				// still refers to the object just stored. Assigning its fields again would
				// overwrite that stored entry instead of producing a second one.
				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(4.0f, 74.0f),
						new Vector2(10.0f, 74.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				// Lists x 24 before x 18, so this path's first point has the larger x. The array
				// keeps that order exactly as written.
				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(24.0f, 74.0f),
						new Vector2(18.0f, 74.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				// Vertical path: x stays at 8 while y goes from 58 to 62.
				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(8.0f, 58.0f),
						new Vector2(8.0f, 62.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(14.0f, 56.0f),
						new Vector2(14.0f, 60.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(22.0f, 68.0f),
						new Vector2(16.0f, 68.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(6.0f, 70.0f),
						new Vector2(12.0f, 70.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				// This is the only m03 entry created with 25. Every other m03 entry below uses 30.
				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(16.0f, 58.0f),
						new Vector2(22.0f, 58.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				// This entry and the next five all span y 37 to 42 and differ only in x: 2, 6, 8,
				// 20, 22 and 24. They alternate between m02 and m01.
				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(2.0f, 37.0f),
						new Vector2(2.0f, 42.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(6.0f, 37.0f),
						new Vector2(6.0f, 42.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(8.0f, 37.0f),
						new Vector2(8.0f, 42.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(20.0f, 37.0f),
						new Vector2(20.0f, 42.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(22.0f, 37.0f),
						new Vector2(22.0f, 42.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(24.0f, 37.0f),
						new Vector2(24.0f, 42.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				// Starts a run of ten consecutive m03 entries, all created with 30.
				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(0.0f, 47.0f),
						new Vector2(0.0f, 51.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				// Covers the same y range as the previous path, 47 to 51, but lists 51 first and
				// sits at x 2 instead of 0.
				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(2.0f, 51.0f),
						new Vector2(2.0f, 47.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(6.0f, 51.0f),
						new Vector2(6.0f, 47.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(14.0f, 51.0f),
						new Vector2(14.0f, 47.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(20.0f, 47.0f),
						new Vector2(20.0f, 51.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				// Horizontal path at y 44, running x 10 to 16. At six units, it is longer than the
				// four-unit vertical paths on either side.
				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(10.0f, 44.0f),
						new Vector2(16.0f, 44.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				// This entry and the next three form two matched pairs. At x 8 and x 18 the paths
				// span y 19 to 23, and at x 6 and x 20 they span y 22 to 26.
				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(8.0f, 19.0f),
						new Vector2(8.0f, 23.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(6.0f, 22.0f),
						new Vector2(6.0f, 26.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(18.0f, 19.0f),
						new Vector2(18.0f, 23.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(20.0f, 22.0f),
						new Vector2(20.0f, 26.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				// From here to the end, every entry goes back to 25 and uses only m01 and m02.
				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(10.0f, 29.0f),
						new Vector2(16.0f, 29.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(16.0f, 32.0f),
						new Vector2(10.0f, 32.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(4.0f, 34.0f),
						new Vector2(10.0f, 34.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(22.0f, 34.0f),
						new Vector2(16.0f, 34.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				// Short vertical path: y goes from 72 to 74, only 2 units.
				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(14.0f, 72.0f),
						new Vector2(14.0f, 74.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				// Same 2-unit length as the previous path, but it starts at y 72 and runs down to
				// 70, at x 20 instead of 14.
				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(20.0f, 72.0f),
						new Vector2(20.0f, 70.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);

				// Final entry. After its Add, the list holds the 31 entries that
				// get_EnemyInfomation returns.
				tmpEnemyInfo = new EnemyInformation();
				tmpEnemyInfo.enemyStatus = tmpEnemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				tmpEnemyInfo.enemy_path = new Vector2[]					{
						new Vector2(20.0f, 60.0f),
						new Vector2(20.0f, 64.0f)
				};
				tmpEnemyInfo = tmpEnemyInfo.EnemyPathCorrect(tmpEnemyInfo);
				_enemyInfo.Add (tmpEnemyInfo);
			}

			/// <summary>
			/// Returns the field itself, not a copy. Entries a caller adds, removes or modifies are
			/// therefore seen by later callers on the same Enemy instance.
			/// </summary>
			public List<EnemyInformation> get_EnemyInfomation()
			{
				return this._enemyInfo;
			}
		}
	}
}
