/*
 * Builds the fixed data for one level as two nested classes: Map holds a grid of digit strings and
 * Enemy holds a list of enemy records. Each class does all its work in its constructor and
 * afterwards only returns what it built. Every new instance therefore gets freshly allocated
 * copies of the same data. A caller creates an instance and reads the result through get_map or
 * get_EnemyInfomation. Neither class reads the other, so the grid and the enemy list are tied
 * together only by the coordinates written into the enemy paths.
 */
using System.Collections.Generic;

using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.GameEngine2D;

namespace Parameter
{
	/// <summary>
	/// Has no members of its own and only groups Map and Enemy, so callers reach them as
	/// Map3_5_Hard.Map and Map3_5_Hard.Enemy.
	/// </summary>
	public class Map3_5_Hard
	{
		/// <summary>
		/// Builds the grid once per instance. From outside, the layout can only change through the
		/// array that get_map returns.
		/// </summary>
		public class Map
		{
			/// <summary>
			/// One string per grid row, 90 rows in all, with index 0 at the top of the literal and
			/// index 89 at the bottom. It is set only in the constructor and never reassigned.
			/// </summary>
			private string[] _map;

			public Map()
			{
				// The rows are literal text, so changing the layout means editing these strings.
				// Nothing here checks row widths or which characters appear; interpreting them is
				// left to whoever reads the array.
				_map = new string[]
				{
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
					"00000000000000000000010101010505010101010000000000000000",
					"00000000000000000404040404040404040404040404000000000000",
					"00000000000000000404040400000000000004040404000000000000",
					"00000000000003030404000000000000000000000404030300000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000005050000000000000000000000000000050500000000",
					"00000000000003030404000000000606000000040404030300000000",
					"00000000000002020404040402020202020204040404020200000000",
					"00000000000000000000040404040404040404040000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000010101010101010101010000000000000000",
					"00000000000000000202020200000000000202020202000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"04040101000000000000000000000000000000000000000001010404",
					"00000000000000000000000001010101000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000002020404",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"04040404000002020000020200000000000002020000020204040404",
					"00000000000000000000000000000000000000000000000000000004",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"04040404000000000000000001010101000000000000000004040404",
					"04040404000000000000000000000000000000000000000004040404",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000010101010101010100000000000000000000",
					"01010101000000000000000000000000000000000000000001010101",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000002020202000000000000000000000000",
					"04040202020200000000050502020202050500000000020202020404",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"04040000000000000000000000000000000000000000000000000404",
					"04040000000000000000000003030303000000000000000000000404",
					"00000000000000000000050503030303050500000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"02020202020202020000000000000000000000000202020202020202",
					"00000000000000000000000001010101000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"04040000020202020202000000000202020200000000020202020303",
					"04040505020202020202000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"04040404000000000000000000000000000000000101000003030303",
					"00000000000000000000000000000000000000000101000000000000",
					"00000000000000000000000000000101000001010000000000000000",
					"04040404000000000000000000000101000001010000000003030303",
					"00000000000000000000000001010000010100000000000000000000",
					"00000000000004040404000001010000010104040404000000000000",
					"00000000000004040404010100000000000004040404000000000000",
					"00000000000004040404010100000000000004040404000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000"
				};
			}

			/// <summary>
			/// Returns the array held in _map, not a copy. A change a caller makes to an element is
			/// seen by every later call on this instance, while other Map instances keep their own
			/// array.
			/// </summary>
			public string[] get_map()
			{
				return _map;
			}
		}

		/// <summary>
		/// Builds this level's enemy list in its constructor. Every entry follows the same five
		/// steps and differs only in monster type, the number passed with it, and its two path
		/// points.
		/// </summary>
		public class Enemy
		{
			/// <summary>
			/// The initializer makes this list empty but non-null before the constructor body runs.
			/// Entries are then added in the order written below, so index 0 is the first block and
			/// index 32 the last.
			/// </summary>
			private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();

			/// <summary>
			/// Adds 33 enemies. The pairs passed to get_MonsterAbility are always m01 or m02 with
			/// 25, m03 with 30, and m04 with 17. Every entry's Gold is set to 40.
			/// </summary>
			public Enemy()
			{
				// Reused for every entry, but a new EnemyInformation is created before each one.
				// The assignments for the next entry therefore never touch the record that was
				// just added.
				EnemyInformation e;

				e = new EnemyInformation();
				// The status comes from get_MonsterAbility and is stored before Gold is set.
				// Reversing those two steps would lose the Gold value, because this assignment
				// replaces the whole enemyStatus.
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				// Overrides whatever Gold the ability lookup produced with 40, the same value
				// every enemy in this list receives.
				e.enemyStatus.Gold = 40;
				// Each path has exactly two points, and in every entry the two points share either
				// x or y, so each path is a straight vertical or horizontal segment. Here x stays
				// 10 while y goes from 72 to 76.
				e.enemy_path = new Vector2[2] { new Vector2(10.0f, 72.0f), new Vector2(10.0f, 76.0f) };
				// Receives the whole record with status and path already set, and its return value
				// replaces e. Whatever object it returns is what gets added, which need not be the
				// object built above.
				e = e.EnemyPathCorrect(e);
				// The list keeps the order of these blocks, and that order is what callers of
				// get_EnemyInfomation see.
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(12.0f, 72.0f), new Vector2(12.0f, 76.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e.enemyStatus.Gold = 40;
				// The same y span as the first m01 entry, moved to x 18, with the points in the
				// opposite order: 76 first, then 72.
				e.enemy_path = new Vector2[2] { new Vector2(18.0f, 76.0f), new Vector2(18.0f, 72.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(20.0f, 76.0f), new Vector2(20.0f, 72.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				e.enemyStatus.Gold = 40;
				// Horizontal paths often come in left-right pairs. This one runs from x 4 to 10 at
				// y 70 and the next runs from 22 to 16, so the two are symmetric about x 13 (4 +
				// 22 = 10 + 16 = 26).
				e.enemy_path = new Vector2[2] { new Vector2(4.0f, 70.0f), new Vector2(10.0f, 70.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(22.0f, 70.0f), new Vector2(16.0f, 70.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(12.0f, 65.0f), new Vector2(6.0f, 65.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(14.0f, 65.0f), new Vector2(20.0f, 65.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				// The m03 entries are the only ones paired with 30. Both sit on nearby rows: y 61
				// running from x 10 to 16, and y 59 running from 16 back to 10.
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(10.0f, 61.0f), new Vector2(16.0f, 61.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(16.0f, 59.0f), new Vector2(10.0f, 59.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				// The m04 entries always use 17 rather than 25. This pair shares the vertical span
				// 56 to 60, at x 6 and at x 18.
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m04, 17);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(6.0f, 56.0f), new Vector2(6.0f, 60.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m04, 17);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(18.0f, 56.0f), new Vector2(18.0f, 60.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(4.0f, 42.0f), new Vector2(4.0f, 46.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(8.0f, 42.0f), new Vector2(8.0f, 46.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				e.enemyStatus.Gold = 40;
				// The longest vertical path in the list, running at x 12 from y 48 to y 40, eight
				// units. Its neighbours at x 4, 8, 16 and 20 cover only the four units from 42 to
				// 46.
				e.enemy_path = new Vector2[2] { new Vector2(12.0f, 48.0f), new Vector2(12.0f, 40.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(16.0f, 42.0f), new Vector2(16.0f, 46.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(20.0f, 42.0f), new Vector2(20.0f, 46.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(4.0f, 52.0f), new Vector2(10.0f, 52.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(22.0f, 52.0f), new Vector2(16.0f, 52.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m04, 17);
				e.enemyStatus.Gold = 40;
				// Here the m04 entries run horizontally at y 37, four units each: x 4 to 8 and x
				// 16 to 20.
				e.enemy_path = new Vector2[2] { new Vector2(4.0f, 37.0f), new Vector2(8.0f, 37.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m04, 17);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(16.0f, 37.0f), new Vector2(20.0f, 37.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				e.enemyStatus.Gold = 40;
				// Three vertical paths are stepped diagonally, at x 22, 24 and 26 starting from y
				// 29, 27 and 25, each four units long. The three that follow, at x 6, 4 and 2,
				// mirror them with the same starting rows.
				e.enemy_path = new Vector2[2] { new Vector2(22.0f, 29.0f), new Vector2(22.0f, 33.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(24.0f, 27.0f), new Vector2(24.0f, 31.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(26.0f, 25.0f), new Vector2(26.0f, 29.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(6.0f, 29.0f), new Vector2(6.0f, 33.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(4.0f, 27.0f), new Vector2(4.0f, 31.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(2.0f, 25.0f), new Vector2(2.0f, 29.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e.enemyStatus.Gold = 40;
				// One of the two shortest paths, spanning only two units: x 8 to 10 at y 25. The
				// next entry runs from x 20 to 18 on the same row.
				e.enemy_path = new Vector2[2] { new Vector2(8.0f, 25.0f), new Vector2(10.0f, 25.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(20.0f, 25.0f), new Vector2(18.0f, 25.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(26.0f, 20.0f), new Vector2(22.0f, 20.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e.enemyStatus.Gold = 40;
				// The only path that reaches x 0. It runs to x 6 on y 20, opposite the entry
				// before it, which runs from 26 to 22 on the same row.
				e.enemy_path = new Vector2[2] { new Vector2(0.0f, 20.0f), new Vector2(6.0f, 20.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e.enemyStatus.Gold = 40;
				// The last two entries return to y 50, between rows 52 and 46 that were used
				// earlier. List order therefore does not follow the y coordinate.
				e.enemy_path = new Vector2[2] { new Vector2(22.0f, 50.0f), new Vector2(18.0f, 50.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
				e = new EnemyInformation();
				e.enemyStatus = e.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e.enemyStatus.Gold = 40;
				e.enemy_path = new Vector2[2] { new Vector2(4.0f, 50.0f), new Vector2(8.0f, 50.0f) };
				e = e.EnemyPathCorrect(e);
				_enemyInfo.Add(e);
			}

			/// <summary>
			/// Returns the list held in _enemyInfo, not a copy. Adding, removing or editing entries
			/// through the result changes what later calls return for this instance.
			/// </summary>
			public List<EnemyInformation> get_EnemyInfomation()
			{
				return _enemyInfo;
			}
		}
	}
}
