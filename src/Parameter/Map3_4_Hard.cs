/*
 * Holds the fixed layout and the enemy set for one stage as plain data, with no game logic of its
 * own. Map builds a grid of digit strings once in its constructor and returns that same array from
 * get_map. Enemy fills a list in its constructor. Each entry gets stats from
 * EnemyInformation.get_MonsterAbility, a Gold override and a two-point path, then goes through
 * EnemyPathCorrect before it is appended. get_EnemyInfomation returns that list. Neither nested
 * class reads the other, so they can be created in any order, and each instance builds its own
 * array or list.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;

namespace Parameter
{
	/// <summary>
	/// Container only: it has no fields, and its nested classes are reached as Map3_4_Hard.Map and
	/// Map3_4_Hard.Enemy, so creating the outer class does not create either of them.
	/// </summary>
	public class Map3_4_Hard
	{
		/// <summary>
		/// Empty constructor: an instance of the outer class holds no map or enemy data.
		/// </summary>
		public Map3_4_Hard ()
		{
		}
		
		/// <summary>
		/// マップ情報
		/// </summary>
		public class Map
		{
			/// <summary>
			/// Assigned only in the constructor, and nothing in this class changes it afterwards.
			/// </summary>
			private string[] _map;
			
			/// <summary>
			/// A new array is built on every construction, so two Map instances never share one
			/// array object, even though their contents match.
			/// </summary>
			public Map()
			{
				// Each row is written 56 characters wide. When editing, keep new or changed rows
				// the same width as their neighbours so the grid stays rectangular.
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
				 "00000000000000000000000000000101000000000000000000000000",
				 "00000000000000000000000005050101000000000000000000000000",
				 "00000000000000000000030301010101030300000000000000000000",
				 "00000000000000000000040400000000040400000000000000000000",
				 "03030000030304040505040400000000040405050404030300000303",
				 "03030000030304040404040400000000040404040404030300000303",
				 "00000000000000000000030300000000030300000000000000000000",
				 "00000000000000000000030306060000030300000000000000000000",
				 "00000000000000000000030304040404030300000000000000000000",
				 "00000000000000000000000004040404000000000000000000000000",
				 "00000000010101010000000000000000000000000101010100000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "03030000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000010101010000000000000000000000000101010100000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000030303030303030300000000000000000000",
				 "03030303000000000000000000000000000000000000000003030303",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000001010101",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "01010101000000000000000000000000000000000000000000000000",
				 "02020202000000000000000000000000000000000000000002020202",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000101010101010101010101010000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000303000000000000000000000000000000000000000003030000",
				 "00000303000000000000000000000000000000000000000003030000",
				 "00000404030301010101030300000000030301010101030304040000",
				 "00000000030300000000030300000000030300000000030300000000",
				 "00000000040400000000000000000000000000000000040400000000",
				 "00000000010100000000000000000000000000000000050500000000",
				 "00000000010100000000000000000000000000000000010100000000",
				 "00000000030300000000000000000000000000000000030300000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000303030303030505030303030000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000002020303020200000000000000000000",
				 "00000000000000000000050502020303020205050000000001010101",
				 "00000000000000000000000000000000000000000000000000000000",
				 "04040404000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000010100000000000001010000000000000000",
				 "00000000000000000000010101010000010101010000000000000000",
				 "00000000000000000000000001010101010100000000000000000000",
				 "00000000000000000000000000000101000000000000000000000000",
				 "00000000000000000000000000000101000000000000000002020202",
				 "00000000000000000000000000000101000000000000000000000000",
				 "00000000000000000000000000000101000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000",
				 "00000000000000000000000000000000000000000000000000000000"
				};
			}
			
			/// <summary>
			/// マップ情報を取得するメソッド
			/// </summary>
			public string[] get_map(){
				// Returns the field itself, not a copy. A caller that writes into an element of
				// the returned array changes what later get_map calls on this same instance
				// return.
				return _map;
			}
						
		}
		
		/// <summary>
		/// Enemy情報
		///</summary>
		public class Enemy{
			/// <summary>
			/// Initialised at its declaration, so the list exists before the constructor body runs.
			/// Entries appear in the order of the Add calls below.
			/// </summary>
			private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
			/// <summary>
			/// Builds 43 entries with the same four steps, reusing the local e for each one. Gold
			/// is 40 in every entry; only the monster type, the second argument to
			/// get_MonsterAbility and the two path points vary.
			/// </summary>
			public Enemy(){
			// Every entry starts from a new EnemyInformation, so values set on the previous
			// entry's starting object do not carry into the next one.
			EnemyInformation e;
			e = new EnemyInformation();
			// This must run before the Gold line. Assigning a new enemyStatus after the override
			// would replace the whole status and discard the Gold value of 40.
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25 );
			// Overrides whatever gold value get_MonsterAbility produced. Every entry in this stage
			// uses 40, whatever its monster type.
			e.enemyStatus.Gold = 40;
			// Two points. Here the first coordinate stays at 4 while the second goes from 72 to
			// 77, a span of 5. The next two entries repeat this at x = 6 and x = 8.
			e.enemy_path = new Vector2[]{new Vector2(4 , 72),new Vector2(4, 77)} ;
			// Receives the fully populated entry, and its return value replaces e. What gets added
			// is therefore whatever EnemyPathCorrect returns, and the path must already be set
			// before this call.
			e = e.EnemyPathCorrect(e);
			// The order of these Add calls is the order callers see in the returned list.
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(6 , 72),new Vector2(6, 77)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(8 , 72),new Vector2(8, 77)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(20 , 72),new Vector2(20, 76)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(22 , 72),new Vector2(22, 76)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			// Across the list the second argument follows the type: 25 for m01 and m02, 30 for
			// every m03, and 16 for the single m04.
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30 );
			e.enemyStatus.Gold = 40;
			// Mirrors the next entry around x = 13: x runs 4 to 10 here and 22 to 16 there, and
			// each matching pair sums to 26. Both spans are six units long and head toward the
			// middle from opposite sides.
			e.enemy_path = new Vector2[]{new Vector2(4 , 70),new Vector2(10, 70)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(22 , 70),new Vector2(16, 70)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			
			// Repeats the mirrored pair from y = 70 at y = 58: 4 to 10 here, and 22 to 16 in the
			// next entry.
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(4 , 58),new Vector2(10, 58)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(22 , 58),new Vector2(16, 58)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			
			// From here the entries no longer come in strict mirror pairs. This one runs from 8 to
			// 18 along y = 56, a span of ten, while the next runs from 20 to 26 at y = 54.
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(8 , 56),new Vector2(18, 56)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(20 , 54),new Vector2(26, 54)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(6 , 54),new Vector2(0, 54)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			// The entries at x = 18, 16 and 14 each span three units in y, starting at 51, 50 and
			// 49, so their segments are offset by one. The block at x = 8, 10 and 12 repeats the
			// same offsets (51, 50, 49).
			e.enemy_path = new Vector2[]{new Vector2(18 , 51),new Vector2(18, 48)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(16 , 50),new Vector2(16, 47)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(14 , 49),new Vector2(14, 46)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(8 , 51),new Vector2(8, 48)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(10 , 50),new Vector2(10, 47)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(12 , 49),new Vector2(12, 46)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(26 , 42),new Vector2(20, 42)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			// Starts at x = 0, the low end of the x range used in this file, which runs from 0 to
			// 26.
			e.enemy_path = new Vector2[]{new Vector2(0 , 42),new Vector2(6, 42)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(4 , 36),new Vector2(10, 36)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(22 , 36),new Vector2(16, 36)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			// Uses exactly the same two points as the entry just above it, with a different
			// monster type. The list keeps both entries, so get_EnemyInfomation returns both.
			e.enemy_path = new Vector2[]{new Vector2(22 , 36),new Vector2(16, 36)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(2 , 34),new Vector2(8, 34)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(24 , 34),new Vector2(18, 34)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			
			// Mirrored around 13 again, but the two segments run outward: 18 to 26 here and 8 to 0
			// next. Each is eight units long, and 18 + 8 and 26 + 0 both give 26.
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(18 , 28),new Vector2(26, 28)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(8 , 28),new Vector2(0, 28)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(22 , 20),new Vector2(16, 20)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(4 , 20),new Vector2(10, 20)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(10 , 18),new Vector2(16, 18)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			
			// Four short entries at y = 68, each spanning two units in x. Here 0 to 2 and 6 to 4;
			// later 26 to 24 and 20 to 22. Each is the 26 − x mirror of another; for example, 0
			// and 26, 2 and 24.
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(0 , 68),new Vector2(2, 68)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(6 , 68),new Vector2(4, 68)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(26 , 68),new Vector2(24, 68)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(20 , 68),new Vector2(22, 68)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			
			// Paired with the entry at x = 14. Both run from y = 61 to 65, four units, two apart
			// side by side.
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(12 , 61),new Vector2(12, 65)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(14, 61),new Vector2(14, 65)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			
			// An edge pair at x = 26 and x = 0, the two ends of the x range. Both run from y = 59
			// to 56.
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(26 , 59),new Vector2(26, 56)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(0, 59),new Vector2(0, 56)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			
			// Short two-unit spans at y = 51 (4 to 6, and 22 to 20), again summing to 26 in x. The
			// two after them use x = 24 and x = 2 from y = 25 to 22.
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2( 4, 51),new Vector2(6, 51)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2( 22, 51),new Vector2(20, 51)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(24 , 25),new Vector2(24, 22)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2(2, 25),new Vector2(2, 22)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
			
			// The only m04 entry and the only one that passes 16. Its path runs at x = 12 from y =
			// 32 to 37.
			e = new EnemyInformation();
			e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16 );
			e.enemyStatus.Gold = 40;
			e.enemy_path = new Vector2[]{new Vector2( 12 , 32),new Vector2( 12 , 37)} ;
			e = e.EnemyPathCorrect(e);
			_enemyInfo.Add(e);
				
			}

			/// <summary>
			/// Enemy情報を取る
			/// </summary>
			public List<EnemyInformation> get_EnemyInfomation(){
				// Returns the list itself, not a copy. Add or Remove calls on the result change
				// what later callers of this same Enemy instance receive. Each constructor call
				// builds a new list, so separate Enemy instances never share one.
				return _enemyInfo;
			}
			
		}
	}
}
