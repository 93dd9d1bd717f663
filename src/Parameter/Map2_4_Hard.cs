/*
 * Holds the fixed data for one stage variant. Map builds a grid of digit strings in its
 * constructor. Enemy builds a list of EnemyInformation entries, each pairing a status from
 * get_MonsterAbility with a two-point path that is passed through EnemyPathCorrect. Every value is
 * a literal in the constructors, so changing the stage means editing these literals. Callers
 * construct Map or Enemy and read the data back through get_map or get_EnemyInfomation; the two
 * classes share no state and can be built in any order.
 */
namespace Parameter
{
	/// <summary>
	/// Outer class only groups the Map and Enemy classes for this stage; it has no fields or
	/// methods of its own.
	/// </summary>
	public class Map2_4_Hard
	{
		/// <summary>
		/// Map has no setter, so only the constructor assigns _map, and each new Map starts from
		/// the same literal rows.
		/// </summary>
		public class Map
		{
			/// <summary>
			/// Assigned once in the constructor and never reassigned afterwards, so it is non-null
			/// once a Map exists.
			/// </summary>
			private string[] _map;
		
			/// <summary>
			/// Returns the field's array reference, not a copy. If a caller writes into an element,
			/// for example get_map()[0] = something, every later get_map call on the same Map sees
			/// that change. The strings themselves are immutable, so only whole rows can be
			/// swapped.
			/// </summary>
			public string[] get_map()
			{
				return _map;
			}

			/// <summary>
			/// Rows go into the array in the order they are written, so row index 0 is the first
			/// string and moving a literal moves that row. The string after the end-marker comment
			/// is still inside the initializer and is the array's last row.
			/// </summary>
			public Map()
			{_map=new string[]{"00000000000000000000000000000000000000000000000000000000",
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
"00000000000000000505040401010101040405050000000000000000",
"00000000000000000404000000000000000004040000000000000000",
"00000000000000000404000006060000000004040000000000000000",
"00000000000000000404040404040404040404040000000000000000",
"00000000000000000404040404040404040404040000000000000000",
"00000000000004040000000000000000000000000404000000000000",
"02020000020204040000000000000000000000000404020200000202",
"02020505020204040000000000000000000000000404020205050202",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"03030404010100000101010100000101010101010000010100000000",
"00000000010105050101010105050101010101010505010100000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000303030303030000030303030303050500000000",
"00000202000000000000000000000000000000000000000000000000",
"00000202000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000002020000020200000000000000000000",
"01010000000000000202020202020505020202020202000000000000",
"01010000000000000000000000000000000000000000000000000000",
"01010000000000000000000000000000000000000000000000000000",
"03030000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000001010101000000000000000000000000000000000202",
"03030000000000000000000000000000000000000000000000000202",
"00000000000000000000000000000000000000000000000003030303",
"04040404000000000404040404040404040400000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000202020202020202020200000000000000000303",
"02020000000000000000030303030000000000000000000000000303",
"02020000000000000000040404040000000000000000000000000303",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000010101010000000000000000000000000000",
"00000000000000000000010101010000000000000000000000000000",
"00000000000000000000000000000000000000000000030303030303",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000010101010101",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000010101010000000000000000000000000000",
"01010101000000000000000000000000000000000000000000000000",
"01010101000000000000040404040000000000000303030303030303",
"00000000000000000000020202020000000000000000000000000000",
"00000000000000000000030303030000000000000000000000000000",
"01010202000000000000000000000000000000000000000000000000",
"01010202000000000000010101010000000000000000000004040404",
"00000000000000000000000000000000000000000000000000000000",
"02020303000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000020202020101000000000000000000000000",
"00000000000000000000000000000000000000000000000003030303",
"01010202000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000",
//***************マップ終端***************
								"00000000000000000000000000000000000000000000000000000000"
			};
		}
	}

		/// <summary>
		/// Builds this stage's enemy list entirely in its constructor. Every new Enemy therefore
		/// yields the same 33 entries in the same order.
		/// </summary>
		public class Enemy
		{
			/// <summary>
			/// Initialized at its declaration so the list already exists when the constructor body
			/// starts calling Add on it.
			/// </summary>
			private System.Collections.Generic.List< EnemyInformation > _enemyInfo=new System.Collections.Generic.List<EnemyInformation> ();

			/// <summary>
			/// Returns the live List, not a copy. Adding to or removing from the result changes
			/// this Enemy's contents for anyone else holding the same reference.
			/// </summary>
			public System.Collections.Generic.List<EnemyInformation> get_EnemyInfomation()
			{
				return _enemyInfo;
			}

			/// <summary>
			/// Every entry goes through the same four steps: create it, set enemyStatus, set
			/// enemy_path, then pass it through EnemyPathCorrect and add the returned value.
			/// enemy_path has to be assigned before EnemyPathCorrect, because that call receives
			/// the entry with its path already set. The return value replaces enemyInfo, so
			/// whatever EnemyPathCorrect returns is what gets stored.
			/// </summary>
			public Enemy()
			{	

				// One local is reused for all 33 entries. Each block reassigns it with a new
				// EnemyInformation first, so no block starts from the previous entry's field
				// values.
				EnemyInformation enemyInfo;

				//********START********
				enemyInfo = new EnemyInformation ();
				// get_MonsterAbility is called on the fresh instance with a type and a number.
				// Across this constructor m01 and m02 always take 25, m03 always takes 30, and the
				// single m04 entry takes 16.
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				// Both points share x = 4 and differ only in y, from 72 to 75, a span of 3. Every
				// path pair in this constructor likewise keeps one coordinate fixed, so each path
				// runs along a single axis.
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(4.0f,72.0f),new Sce.PlayStation.Core.Vector2(4.0f,75.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				// Add appends, so list index follows block order: this entry is index 0 and the
				// block at the end of the constructor is index 32.
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				// Same y values as the previous entry, 72 and 75, but at x = 6 and with the points
				// in the opposite order, 75 first. Point order is kept exactly as written.
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(6.0f,75.0f),new Sce.PlayStation.Core.Vector2(6.0f,72.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				// An m01 entry over the same y range, 72 to 75, at x = 8; the entries at x = 14
				// and x = 16 below reuse this range.
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(8.0f,72.0f),new Sce.PlayStation.Core.Vector2(8.0f,75.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(14.0f,72.0f),new Sce.PlayStation.Core.Vector2(14.0f,75.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);
		
				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(16.0f,72.0f),new Sce.PlayStation.Core.Vector2(16.0f,75.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				// Here y is fixed at 79 and x changes from 8 to 14, a span of 6.
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(8.0f,79.0f),new Sce.PlayStation.Core.Vector2(14.0f,79.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				// The larger x is listed first: 26, then 20, both at y = 75.
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(26.0f,75.0f),new Sce.PlayStation.Core.Vector2(20.0f,75.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				// This and the next three entries step diagonally. From one entry to the next, x
				// drops by 2 and the first y rises by 2: (20,55), (18,57), (16,59), (14,61). Each
				// of the four spans 4 units in y.
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(20.0f,55.0f),new Sce.PlayStation.Core.Vector2(20.0f,59.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(18.0f,57.0f),new Sce.PlayStation.Core.Vector2(18.0f,61.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(16.0f,59.0f),new Sce.PlayStation.Core.Vector2(16.0f,63.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(14.0f,61.0f),new Sce.PlayStation.Core.Vector2(14.0f,65.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				// Breaks the diagonal pattern above: y stays at 63 while x runs from 22 down to
				// 18.
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(22.0f,63.0f),new Sce.PlayStation.Core.Vector2(18.0f,63.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				// First m03 entry, taking 30 as its second argument. Paths for the m03 entries
				// span either 4 or 6 units; this one spans 4, from x = 14 to 18.
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30);
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(14.0f,69.0f),new Sce.PlayStation.Core.Vector2(18.0f,69.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30);
				// An m03 path spanning 6, from x = 4 to 10 along y = 61.
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(4.0f,61.0f),new Sce.PlayStation.Core.Vector2(10.0f,61.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30);
				// Another m03 path, running in y this time, from 65 to 69 at x = 6.
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(6.0f,65.0f),new Sce.PlayStation.Core.Vector2(6.0f,69.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				// y runs from 48 down to 44. The entry at x = 4 below uses the same 48-to-44
				// order, while the one at x = 6 runs 44 to 48.
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(22.0f,48.0f),new Sce.PlayStation.Core.Vector2(22.0f,44.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				// A two-unit span, 38 to 40 at x = 14; the x = 6 entry that follows uses the same
				// range.
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(14.0f,38.0f),new Sce.PlayStation.Core.Vector2(14.0f,40.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(6.0f,38.0f),new Sce.PlayStation.Core.Vector2(6.0f,40.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(4.0f,48.0f),new Sce.PlayStation.Core.Vector2(4.0f,44.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(6.0f,44.0f),new Sce.PlayStation.Core.Vector2(6.0f,48.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				// The only m04 entry and the only one whose second argument is 16. Its path runs
				// along y = 42 from x = 10 to 16.
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m04, 16);
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(10.0f,42.0f),new Sce.PlayStation.Core.Vector2(16.0f,42.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30);
				// These three m03 entries alternate direction: x 10 to 14 at y = 26, then 16 to 12
				// at y = 28, then 10 to 14 at y = 30.
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(10.0f,26.0f),new Sce.PlayStation.Core.Vector2(14.0f,26.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30);
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(16.0f,28.0f),new Sce.PlayStation.Core.Vector2(12.0f,28.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30);
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(10.0f,30.0f),new Sce.PlayStation.Core.Vector2(14.0f,30.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				// Four entries share the y range 30 to 34, at x = 20, 22, 4 and 6 in that order.
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(20.0f,30.0f),new Sce.PlayStation.Core.Vector2(20.0f,34.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(22.0f,30.0f),new Sce.PlayStation.Core.Vector2(22.0f,34.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(4.0f,30.0f),new Sce.PlayStation.Core.Vector2(4.0f,34.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(6.0f,30.0f),new Sce.PlayStation.Core.Vector2(6.0f,34.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30);
				// Forms a mirrored pair with the next entry along y = 23: 20 to 26 here, then 6 to
				// 0.
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(20.0f,23.0f),new Sce.PlayStation.Core.Vector2(26.0f,23.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30);
				// x reaches 0 here, the smallest coordinate used in this constructor. It goes to
				// EnemyPathCorrect the same way as any other value.
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(6.0f,23.0f),new Sce.PlayStation.Core.Vector2(0.0f,23.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				// This and the next entry share y = 18, with points running in opposite x
				// directions: 0 to 6 here, 26 to 20 next.
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(0.0f,18.0f),new Sce.PlayStation.Core.Vector2(6.0f,18.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(26.0f,18.0f),new Sce.PlayStation.Core.Vector2(20.0f,18.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

				enemyInfo = new EnemyInformation ();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				// Final entry, spanning 10 along y = 48 from x 8 to 18, the longest path in the
				// list. Because it is added last, it sits at index 32.
				enemyInfo.enemy_path = new Sce.PlayStation.Core.Vector2[2]{new Sce.PlayStation.Core.Vector2(8.0f,48.0f),new Sce.PlayStation.Core.Vector2(18.0f,48.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect (enemyInfo); 
				this._enemyInfo.Add (enemyInfo);

			}

		}
	}
}
