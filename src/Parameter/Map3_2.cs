/*
 * Holds fixed data for one stage: a layout written as rows of digit strings, and a list of 27
 * enemy definitions, each with stats, a gold value and a two-point path. Map and Enemy are
 * independent nested classes that share no state. A caller constructs each one and reads its data
 * through get_map or get_EnemyInfomation. All enemy setup runs inside the Enemy constructor, which
 * repeats one sequence per entry: pick stats with get_MonsterAbility, override Gold, assign
 * enemy_path, pass the entry through EnemyPathCorrect, then append it. Every value is a literal in
 * the source, so changing the stage means editing these literals.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;

namespace Parameter
{
	/// <summary>
	/// The outer class carries no data of its own and only groups Map and Enemy under one name. C#
	/// nested classes need no outer instance, so callers can write new Map3_2.Map() directly.
	/// </summary>
	public class Map3_2
	{
		/// <summary>
		/// Empty constructor; creating a Map3_2 builds neither the layout nor the enemy list.
		/// </summary>
		public Map3_2 ()
		{
		}

		/// <summary>
		/// Each instance builds its own array in the constructor, so two Map objects never share
		/// the same layout array.
		/// </summary>
		public class Map
		{
			/// <summary>
			/// Rows of the layout, first entry at index 0; each row literal is a 56-character
			/// string of digits, and nothing in this class parses or checks them.
			/// </summary>
			string[] _map;
			
			public Map ()
			{
				// The literal is the whole layout. To edit the stage, change characters in place
				// and keep every row the same length as its neighbours, because whatever reads
				// get_map receives these strings exactly as written.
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
					"00000000000000000000000000000000000000000000000000000000",
					"00000202020200000404040401010101040404040000020202020000",
					"00000000000000000404000000000000000004040000000000000000",
					"00000000000000000404000000000000000004040000000000000000",
					"00000000000000000404000000000606000004040000000000000000",
					"00000000000000000404040404040404040404040000000000000000",
					"00000000000000000404000000000000000004040000000000000000",
					"04040505040404040404000000000000000004040404040405050404",
					"00000000000000000404000003030303000004040000000000000000",
					"00000000000000000404000000000000000004040000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000003030300000300000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"02020202000000000000000001010101000000000000020202020303",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000002020202000000000000000000000303",
					"00000000000000000101010102020202000000000000000000000303",
					"00000000010101010101010100000000000000000000000000000404",
					"00000505010101010000000000000000000000000202020200000404",
					"00000000000000000000000000000000030302020202020205050404",
					"00000000000000000000000000000303030302020000000000000000",
					"00000000000000000000000005050303000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000010101010101010100000000000000000000",
					"02020202000000000000000000000000000000000000000002020202",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000003030303000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000020201010101000000000303",
					"03030000000000000000000000000000000000000000000000000000",
					"03030000000001010101020200000000000000000000000000000000",
					"03030000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000020202020000020202020000000000000000",
					"00000101020200000505020202020505020202020505000000000404",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000404000000000000000000000000000000000000000000000000",
					"00000404000000000000000000000000000000000000000000000000",
					"00000404000000000000000000000000000000000000000000000000",
					"00000101000000000202020200000000000002020202000000000000",
					"00000101000000000202010105050505050501010202000000000000",
					"00000101000000000000010100000000000001010000000000000202",
					"00000000000000000000010100000000000001010000000000000202",
					"00000000000000000000020200000000000002020000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000202020200000303",
					"00000202020202020000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000101010100000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
				};
			}

			/// <summary>
			/// Returns the array itself rather than a copy, so a caller that replaces an element
			/// changes what later get_map calls on the same Map instance return.
			/// </summary>
			public string[] get_map()
			{
				return _map;
			}
		}

		/// <summary>
		/// Builds the enemy roster once, at construction, and keeps it for the lifetime of the
		/// object.
		/// </summary>
		public class Enemy
		{
			/// <summary>
			/// Filled only by the constructor and in source order, so the order of the blocks below
			/// is the order that get_EnemyInfomation hands back.
			/// </summary>
			List<EnemyInformation> _enemyInfo = new List<EnemyInformation> ();

			/// <summary>
			/// Every block follows the same steps: stats, gold override, path, correction, Add. In
			/// every block, types m01 and m02 are paired with 25 as the second argument to
			/// get_MonsterAbility, type m03 is paired with 28, and Gold is set to 40.
			/// </summary>
			public Enemy ()
			{
				// A fresh EnemyInformation per block keeps each list entry separate from the ones
				// already added.
				EnemyInformation enemy = new EnemyInformation ();
				// The result of get_MonsterAbility replaces enemyStatus as a whole, so any status
				// values set on this entry before this line would be lost.
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				// Written after get_MonsterAbility so that the fixed 40 overrides whatever gold
				// value the returned status carried; swapping these two lines would let the
				// lookup's value stand.
				enemy.enemyStatus.Gold = 40;
				// Each path is two points that share either x or y, so every path in this list is
				// a straight horizontal or vertical segment; here x stays 4 while y goes from 72
				// to 76.
				enemy.enemy_path = new Vector2[]{
					new Vector2 (4.0f, 72.0f),
					new Vector2 (4.0f, 76.0f)
				};
				
				// The stored object is whatever EnemyPathCorrect returns, not necessarily the
				// instance passed in, so the reassignment must stay, and the call must come after
				// enemy_path is set.
				enemy = enemy.EnemyPathCorrect (enemy);
				// First of the 27 entries appended by this constructor.
				_enemyInfo.Add (enemy);
				
				
				// Same type and numbers as the first entry, but at x 6, with the points listed in
				// reverse order, from y 76 back to 72.
				enemy = new EnemyInformation ();
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (6.0f, 76.0f),
					new Vector2 (6.0f, 72.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);

				enemy = new EnemyInformation ();
				// First m01 entry; it uses the same 25 and Gold 40 as the m02 entries, so only the
				// type argument separates their stats here.
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (22.0f, 72.0f),
					new Vector2 (22.0f, 76.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);
				
				enemy = new EnemyInformation ();
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				enemy.enemyStatus.Gold = 40;
				// Horizontal path with y fixed at 81 and x going from 10 to 16; 81 is the largest
				// y of any path in this list.
				enemy.enemy_path = new Vector2[]{
					new Vector2 (10.0f, 81.0f),
					new Vector2 (16.0f, 81.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);

				enemy = new EnemyInformation ();
				// The m03 entries take 28 instead of 25; the rest of the block matches the others.
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m03, 28);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (4.0f, 70.0f),
					new Vector2 (10.0f, 70.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);

				enemy = new EnemyInformation ();
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m03, 28);
				enemy.enemyStatus.Gold = 40;
				// Points are given with the larger x first (22, then 16), so the first point of
				// this path is the one with the larger x.
				enemy.enemy_path = new Vector2[]{
					new Vector2 (22.0f, 70.0f),
					new Vector2 (16.0f, 70.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);

				enemy = new EnemyInformation ();
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (22.0f, 63.0f),
					new Vector2 (22.0f, 67.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);
				
				enemy = new EnemyInformation ();
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (6.0f, 63.0f),
					new Vector2 (6.0f, 67.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);

				enemy = new EnemyInformation ();
				// This entry and the next are both m03 with y running from 56 to 60, at x 12 and x
				// 14, so their paths are parallel segments two units apart.
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m03, 28);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (12.0f, 56.0f),
					new Vector2 (12.0f, 60.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);
				
				enemy = new EnemyInformation ();
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m03, 28);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (14.0f, 56.0f),
					new Vector2 (14.0f, 60.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);

				enemy = new EnemyInformation ();
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (2.0f, 54.0f),
					new Vector2 (8.0f, 54.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);
				
				
				enemy = new EnemyInformation ();
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				enemy.enemyStatus.Gold = 40;
				// Same y 54 as the m02 entry above, which covers x 2 to 8; this one starts at x 24
				// and ends at 18.
				enemy.enemy_path = new Vector2[]{
					new Vector2 (24.0f, 54.0f),
					new Vector2 (18.0f, 54.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);

				enemy = new EnemyInformation ();
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (22.0f, 42.0f),
					new Vector2 (16.0f, 42.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);

				enemy = new EnemyInformation ();
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (8.0f, 45.0f),
					new Vector2 (14.0f, 45.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);

				enemy = new EnemyInformation ();
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (22.0f, 52.0f),
					new Vector2 (18.0f, 52.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);
				
				
				enemy = new EnemyInformation ();
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				enemy.enemyStatus.Gold = 40;
				// Listed from x 8 down to x 4, on the same y 52 as the m02 entry just above, which
				// runs from x 22 to 18.
				enemy.enemy_path = new Vector2[]{
					new Vector2 (8.0f, 52.0f),
					new Vector2 (4.0f, 52.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);

				
				enemy = new EnemyInformation ();
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (2.0f, 48.0f),
					new Vector2 (6.0f, 48.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);

				enemy = new EnemyInformation ();
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m03, 28);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (4.0f, 37.0f),
					new Vector2 (10.0f, 37.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);

				enemy = new EnemyInformation ();
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m03, 28);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (20.0f, 37.0f),
					new Vector2 (16.0f, 37.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);
				
				
				enemy = new EnemyInformation ();
				// These two m03 entries both sit on y 39, one from x 6 to 12 and one from x 20 to
				// 14.
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m03, 28);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (6.0f, 39.0f),
					new Vector2 (12.0f, 39.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);

				enemy = new EnemyInformation ();
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m03, 28);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (20.0f, 39.0f),
					new Vector2 (14.0f, 39.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);
				
				enemy = new EnemyInformation ();
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (10.0f, 34.0f),
					new Vector2 (16.0f, 34.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);
				
				
				
				enemy = new EnemyInformation ();
				// Starts at x 0, the smallest x used; x values across all entries stay between 0
				// and 26.
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (0.0f, 34.0f),
					new Vector2 (6.0f, 34.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);
				
				
				
				enemy = new EnemyInformation ();
				// Also on y 34, like the two entries above: this one runs from x 26 down to 20,
				// while the earlier ones cover x 10 to 16 and x 0 to 6.
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (26.0f, 34.0f),
					new Vector2 (20.0f, 34.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);
				
				
				enemy = new EnemyInformation ();
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (20.0f, 30.0f),
					new Vector2 (26.0f, 30.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);
				
				enemy = new EnemyInformation ();
				// The larger x is listed first here, so the path ends at x 0.
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (6.0f, 24.0f),
					new Vector2 (0.0f, 24.0f)
				};
				
				enemy = enemy.EnemyPathCorrect (enemy);
				_enemyInfo.Add (enemy);

				enemy = new EnemyInformation ();
				// Last entry, at y 18, the smallest y of any path; its two points share y and run
				// from x 20 to 26.
				enemy.enemyStatus = enemy.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25);
				enemy.enemyStatus.Gold = 40;
				enemy.enemy_path = new Vector2[]{
					new Vector2 (20.0f, 18.0f),
					new Vector2 (26.0f, 18.0f)
				};
		
				enemy = enemy.EnemyPathCorrect (enemy);
				// After this Add the list holds 27 entries; nothing else in this class adds or
				// removes entries later.
				_enemyInfo.Add (enemy);

			}
			
			/// <summary>
			/// Returns the internal list rather than a copy, so any entry a caller removes or
			/// changes is removed or changed for every later caller on the same Enemy instance.
			/// </summary>
			public List<EnemyInformation> get_EnemyInfomation ()
			{
				return _enemyInfo;
			}
		}
	}
}
