/*
 * Holds fixed data for one stage in two nested classes: a grid of row strings and a list of enemy
 * entries. Map builds its rows in its constructor, and get_map hands back that same array. Enemy
 * builds each entry in its constructor. It asks EnemyInformation for a status from a monster type
 * and a number, gives the entry a two-point path, passes it through EnemyPathCorrect and keeps
 * what that call returns. Neither nested class uses the other or an instance of the outer class.
 * Nothing in this file changes the data after construction, so each new instance starts from the
 * same literal values.
 */
namespace Parameter
{
	/// <summary>
	/// The outer class carries no state. Creating it does not build a Map or an Enemy, because
	/// those are nested types that callers create on their own as Map3_1.Map and Map3_1.Enemy.
	/// </summary>
	public class Map3_1
	{
		/// <summary>
		/// The body is empty. The nested types are reached through the class name and need no
		/// instance of this class.
		/// </summary>
		public Map3_1 ()
		{
		}


		/// <summary>
		/// Holds the grid as an array of strings, one per row, filled once in the constructor. The
		/// trailing comments give each row's index, 0 to 89, and a row is found by its position in
		/// the array, not by its content.
		/// </summary>
		public class Map {

			/// <summary>
			/// Assigned only in the constructor, so it is never null once a Map exists.
			/// </summary>
			private string[] _map;

			/// <summary>
			/// Allocates and fills a new 90-row array on every construction, so each Map instance
			/// owns its own array of the literal rows.
			/// </summary>
			public Map(){
				// Rows are written in index order. Inserting or deleting a row shifts every later
				// index and leaves the trailing index comments wrong. The code here does not check
				// a row's length or characters, so an edited row is stored exactly as written.
				_map = new string[] {
					
					"00000000000000000000000000000000000000000000000000000000", // 0
					"00000000000000000000000000000000000000000000000000000000", // 1
					"00000000000000000000000000000000000000000000000000000000", // 2
					"00000000000000000000000000000000000000000000000000000000", // 3
					"00000000000000000000000000000000000000000000000000000000", // 4
					"00000000000000000000000000000000000000000000000000000000", // 5
					"00000000000000000000000000000000000000000000000000000000", // 6
					"00000000000000000000000000000000000000000000000000000000", // 7
					"00000000000000000000000000000000000000000000000000000000", // 8
					"00000000000000000000000000000000000000000000000000000000", // 9
					"00000000000000000000000000000000000000000000000000000000", // 10
					"00000000000000000000000000000000000000000000000000000000", // 11
					"00000000000000000000000000000000000000000000000000000000", // 12
					"00000000000000000000000000000000000000000000000000000000", // 13
					"00000000000000000000000000000000000000000000000000000000", // 14
					"00000000000000000000000000000000000000000000000000000000", // 15
					"00000000000000000000000000000000000000000000000000000000", // 16
					"00000000000000000000000000000000000000000000000000000000", // 17
					"00000000000000000000020202020202020202020000000000000000", // 18
					"00000000000000000000030303030303030303030000000000000000", // 19
					"00000000000000000000020200000000000000000000000000000000", // 20
					"00000000000000000000000000000000000005050000000000000000", // 21
					"03030202020200000000050500000606000002020000000001010303", // 22
					"00000000000000000000030303030303030303030000000000000000", // 23
					"00000000000000000000020202020202020202020000000000000000", // 24
					"00000000000000000000000000000000000000000000000000000000", // 25
					"00000000000000000000000000000000000000000000000000000000", // 26
					"00000000000000000000000000000000000000000000000000000000", // 27
					"00000000000000000000010102020202020201010000000000000000", // 28
					"00000000000000000101010102020202020201010101000000000000", // 29
					"01010101000001010000020200000000000002020000010100000000", // 30
					"00000000000001010505000000000000000000000505010100000000", // 31
					"00000000050502020000000000000000000000000000020205050404", // 32
					"00000000000000000000000000000000000000000000000000000000", // 33
					"00000000000000000000000000000000000000000000000000000000", // 34
					"00000000000000000000000000000000000000000000000000000000", // 35
					"00000000000000000000000000000000000000000000000001010303", // 36
					"00000000000000000000010104040404010100000000000000000000", // 37
					"00000000000000000000000000000000000000000000000000000000", // 38
					"00000404040400000000000000000000000000000000000001010303", // 39
					"00000101000000000000000001010101000000000000000000000303", // 40
					"00000101050500000000000000000000000000000000000000000303", // 41
					"00000000000000000000000000000000000000000000000000000000", // 42
					"00000000000000000000000000000000000000000000000000000404", // 43
					"00000000000000000000010101010101010101010000000000000404", // 44
					"00000000000000000000000000000000000000000000000000000404", // 45
					"00000000000000000000000000000000000000000000000000000000", // 46
					"00000000000000000000000000000000000000000000000000000000", // 47
					"00000303000000000000000002020202020200000000000000000000", // 48
					"00000101000000000000000004040404040400000000000002020303", // 49
					"00000303000000000000000000000000000000000000000000000000", // 50
					"00000303000000000000000000000000000000000000000000000000", // 51
					"00000303000000000000000000000000000000000000000000000000", // 52
					"00000303000000000000000000000000000000000000000000000000", // 53
					"00000303000000000000000000000000000000000000000000000000", // 54
					"00000000000000000000000000000000000000000000000000000000", // 55
					"00000000000000000000000000000000000000000000040404040404", // 56
					"03030303030300000000000000000000000000000000000000000000", // 57
					"04040404040400000000000000000000000000000000000000000000", // 58
					"00000000000000000000000002020202000000000000000000000000", // 59
					"00000000000000000000000000000101000000000000000002020101", // 60
					"04040404040400000000000005050303000000000000050502020101", // 61
					"00000000000000000000000000000000000000000000000000000000", // 62
					"00000000000000000000000000000000000000000000000000000000", // 63
					"00000000000000000000000000000000000000000000000000000000", // 64
					"00000202020202020000000000000202020200000000000000000000", // 65
					"00000000000000000000000000000202000000000000020200000303", // 66
					"00000101010000000000000000000202050500000000020205050303", // 67
					"00000101000000000000000000000000000000000000000000000000", // 68
					"00000101000000000000000000000000000000000000000000000000", // 69
					"00000000000000000000000000000000000000000000000000000000", // 70
					"00000000000000000000000000000000000000000000000000000000", // 71
					"00000303030300000000000000000000000000000000000000000000", // 72
					"00000303030300000000000000000000000000000000000000000000", // 73
					"00000000000000000000000004040404000000000000000000000101", // 74
					"00000000000000000000000000000000000000000000000000000101", // 75
					"00000000000000000000000000000000000000000202000000000000", // 76
					"00000303030300000000000004040404000000000202000000000000", // 77
					"00000000000000000000000000000000000000000202000000000000", // 78
					"00000000000000000000000000000000000000000202000000000000", // 79
					"04040404000000000000000000000000000000000000030300000000", // 80
					"04040404050500000000000000000000000000000000030300000000", // 81
					"00000000000000000000000000000000000000000000000000000000", // 82
					"00000000000000000000000000000000000000000000000000000000", // 83
					"00000000000000000000000000000000000000000000030302020101", // 84
					"03030303030300000000000000000000000000000000000000000000", // 85
					"00000000000000000000000000000000000000000000000000000000", // 86
					"00000000000000000000000000000000000000000000000000000000", // 87
					"00000000000000000000000000000000000000000000000000000000", // 88
					"00000000000000000000000000000000000000000000000000000000"  // 89
				};
			}

			/// <summary>
			/// Returns the array itself, not a copy. A caller that writes to an element changes the
			/// map held by this instance, and every later caller of get_map on the same instance
			/// sees that change.
			/// </summary>
			public string[] get_map()
			{
				// A different Map instance is unaffected by such writes because its constructor
				// built a separate array.
				return _map;
			}
		}

		/// <summary>
		/// Builds a fixed list of 25 entries in its constructor. The list order is the order of the
		/// Add calls below, from the entries at y 74 to 79 down to the one at y 23 to 27.
		/// </summary>
		public class Enemy
		{

			/// <summary>
			/// Initialised at its declaration, so the list exists before the constructor body runs
			/// and stays non-null. get_EnemyInfomation returns this same list object.
			/// </summary>
			private System.Collections.Generic.List<EnemyInformation> _enemyInfo = new System.Collections.Generic.List<EnemyInformation> ();

			/// <summary>
			/// Every entry follows the same steps. The only differences between entries are the
			/// monster type, the number passed to get_MonsterAbility and the two path points.
			/// </summary>
			public Enemy ()
			{
				// Each entry is built in order: create it, set its status, set its path, pass it
				// through EnemyPathCorrect, then add it. The path is assigned before
				// EnemyPathCorrect is called, so that call receives an object with both fields
				// already set.
				EnemyInformation _enemyInformation = new EnemyInformation ();

				// The status comes from get_MonsterAbility called on the new object with a monster
				// type and a number. This entry and most m01 and m02 entries pass 24.
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m02, 24);
				// A path here is exactly two points that share one coordinate. In this entry x
				// stays at 16 while y goes from 74 to 79.
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (16.0F, 74.0F), 
					new Sce.PlayStation.Core.Vector2 (16.0F, 79.0F)
				};
				// The return value replaces the local variable. Whatever object EnemyPathCorrect
				// returns, not necessarily the one built above, is what gets added to the list.
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				// The list stores a reference, so later changes to this object through the list
				// are visible to every holder of the list.
				_enemyInfo.Add (_enemyInformation);

				// A new object is created before each entry. Reusing the previous one would make
				// the following assignments overwrite an entry already in the list, since the list
				// holds references.
				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m02, 24);
				// Same shape as the first entry, moved to x 18 with the same y span of 74 to 79.
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (18.0F, 74.0F), 
					new Sce.PlayStation.Core.Vector2 (18.0F, 79.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				// The first m01 entry. Its path runs from (6, 74) to (6, 78), one unit shorter
				// than the m02 pair above.
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m01, 24);
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (6.0F, 74.0F), 
					new Sce.PlayStation.Core.Vector2 (6.0F, 78.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m01, 24);
				// Pairs with the previous entry: same type, number and y span, but at x 10 instead
				// of 6.
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (10.0F, 74.0F), 
					new Sce.PlayStation.Core.Vector2 (10.0F, 78.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m02, 24);
				// A horizontal path: y stays at 82 while x runs from 10 to 16.
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (10.0F, 82.0F), 
					new Sce.PlayStation.Core.Vector2 (16.0F, 82.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				// m03 takes 25 here, as do the next m03 entry and the two at y 55 to 59. The three
				// m03 entries near the end of the list pass 24 instead.
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m03, 25);
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (10.0F, 64.0F), 
					new Sce.PlayStation.Core.Vector2 (10.0F, 68.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m03, 25);
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (12.0F, 64.0F), 
					new Sce.PlayStation.Core.Vector2 (12.0F, 68.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				// An m02 entry in the y 64 to 68 band, on the same span as the two m03 entries
				// before it, at x 18.
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m02, 24);
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (18.0F, 64.0F), 
					new Sce.PlayStation.Core.Vector2 (18.0F, 68.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);


				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m01, 24);
				// The points are listed with y decreasing, from 68 to 64. Pairs are not kept in
				// ascending order, so the first point in the array is whichever one is written
				// first here. The same holds for (26, 52) to (20, 52), both (x, 43) to (x, 39)
				// pairs and (22, 26) to (16, 26).
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (20.0F, 68.0F), 
					new Sce.PlayStation.Core.Vector2 (20.0F, 64.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m01, 24);
				// A horizontal path at y 70, from x 12 to 18, running between the vertical paths
				// at x 10 to 12 and 18 to 20 above.
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (12.0F, 70.0F), 
					new Sce.PlayStation.Core.Vector2 (18.0F, 70.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m01, 24);
				// A span of three units, from y 58 to 61. This and the next entry are the shortest
				// paths in the list.
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (6.0F, 58.0F), 
					new Sce.PlayStation.Core.Vector2 (6.0F, 61.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m01, 24);
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (10.0F, 58.0F), 
					new Sce.PlayStation.Core.Vector2 (10.0F, 61.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m03, 25);
				// The second group of m03 entries with 25: x 16 and 18, y 55 to 59.
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (16.0F, 55.0F), 
					new Sce.PlayStation.Core.Vector2 (16.0F, 59.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m03, 25);
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (18.0F, 55.0F), 
					new Sce.PlayStation.Core.Vector2 (18.0F, 59.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m02, 24);
				// A horizontal path at y 52, with x decreasing from 26 to 20. The next entry
				// covers x 10 to 16 on the same row, running the other way.
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (26.0F, 52.0F), 
					new Sce.PlayStation.Core.Vector2 (20.0F, 52.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m02, 24);
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (10.0F, 52.0F), 
					new Sce.PlayStation.Core.Vector2 (16.0F, 52.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m01, 24);
				// Two m01 entries side by side at x 6 and 8 over y 46 to 50, followed by an m02
				// entry at x 18 on the same span.
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (6.0F, 46.0F), 
					new Sce.PlayStation.Core.Vector2 (6.0F, 50.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m01, 24);
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (8.0F, 46.0F), 
					new Sce.PlayStation.Core.Vector2 (8.0F, 50.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m02, 24);
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (18.0F, 46.0F), 
					new Sce.PlayStation.Core.Vector2 (18.0F, 50.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m02, 24);
				// Both this m02 entry and the m01 entry after it list y decreasing from 43 to 39,
				// at x 8 and x 6.
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (8.0F, 43.0F), 
					new Sce.PlayStation.Core.Vector2 (8.0F, 39.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m01, 24);
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (6.0F, 43.0F), 
					new Sce.PlayStation.Core.Vector2 (6.0F, 39.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m01, 24);
				// A five-unit vertical path at x 20, from y 38 to 43, listed in increasing order.
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (20.0F, 38.0F), 
					new Sce.PlayStation.Core.Vector2 (20.0F, 43.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				// From here on the m03 entries pass 24, unlike the earlier m03 entries, which pass
				// 25.
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m03, 24);
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (6.0F, 26.0F), 
					new Sce.PlayStation.Core.Vector2 (12.0F, 26.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m03, 24);
				// Mirrors the previous entry on the same row, y 26. That entry runs x 6 to 12,
				// this one runs x 22 to 16.
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (22.0F, 26.0F), 
					new Sce.PlayStation.Core.Vector2 (16.0F, 26.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

				_enemyInformation = new EnemyInformation ();
				_enemyInformation.enemyStatus = _enemyInformation.get_MonsterAbility (EnemyInformation.MonsterType.m03, 24);
				// The last and 25th entry: a vertical path at x 24 from y 23 to 27. Adding or
				// removing blocks changes the count and the list positions of any entries after
				// the change.
				_enemyInformation.enemy_path = new Sce.PlayStation.Core.Vector2[] { 
					new Sce.PlayStation.Core.Vector2 (24.0F, 23.0F), 
					new Sce.PlayStation.Core.Vector2 (24.0F, 27.0F)
				};
				_enemyInformation = _enemyInformation.EnemyPathCorrect (_enemyInformation);
				_enemyInfo.Add (_enemyInformation);

			}

			/// <summary>
			/// Returns the list itself, not a copy. Adding, removing or replacing entries through
			/// it changes this Enemy instance's list for every caller.
			/// </summary>
			public System.Collections.Generic.List<EnemyInformation> get_EnemyInfomation()
			{
				// Each Enemy instance builds its own list and entries in its constructor, so
				// separate instances share no entries unless EnemyPathCorrect returns shared
				// objects.
				return _enemyInfo;
			}
		}


	}
}
