/*
 * Holds the fixed tile layout and enemy placement for one stage as plain in-code data, with no
 * loading or parsing. The nested Map keeps the layout as an array of digit strings and hands it
 * out through get_map. The nested Enemy builds all of its EnemyInformation entries once, in its
 * constructor, and hands them out through get_EnemyInfomation. Neither nested class reads the
 * other, so callers may construct them in any order, and the meaning of the digit pairs, monster
 * types and path points is left to EnemyInformation and to whatever consumes these results. Every
 * instance builds its own array or list, so separate instances share no state.
 */
using System.Collections.Generic;

using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.GameEngine2D;


namespace Parameter
{
	/************************************
	 * ステージ1-4のマップ・敵配置情報
	 ***********************************/
	public class Map1_4
	{
		//---------------------
		// マップ情報
		//---------------------
		public class Map {
			/// <summary>
			/// Ninety rows, written top row first. They hold only digits, and nonzero values show
			/// up as two-character groups from 01 to 06 on even offsets. The initializer belongs to
			/// the instance, so each new Map gets a fresh array.
			/// </summary>
			private string[] _map = {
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
			"00000202020200000000000000000000000000000000000000000000",
			"00000202000000000000000000000000000000000000000000000000",
			"00000101050500000000000000000000000000000000010101010000",
			"00000000000000000000020202020202000002020000010101010000",
			"00000000000000000505020202020202050502020000000000000000",
			"00000000000000000101010100000000010101010000000000000000",
			"00000000000000000101010106060000010101010000000000000000",
			"00000000000000000404040404040404040404040000000000000000",
			"01010000000000000000000000000000000000000000000000000000",
			"01010000000000000000000000000000000000000000000000000000",
			"00000000000000000000000000000000000000000000000000000000",
			"00000000000000000000000000000000000000000000000000000000",
			"00000000000000000000000000000000000000000000020202020000",
			"00000101010100000000000001010101000000000000020202020000",
			"00000000000000000000000000000000000000000000000000000000",
			"00000000000000000000000000000000000000000000000000000101",
			"00000000000000000000000000000000000000000000000000000101",
			"00000000000000000000000000000000000000000000000000000101",
			"02020202000000000000000000000000000000000000000000000101",
			"00000000000000000000000000000000030300000303000000000101",
			"00000000000002020000020200000000030305050303000000000101",
			"00000000000002020505020200000000000000000000000000000101",
			"00000101000000000000000000000000000000000000000000000000",
			"00000101000000000000000000000000000000000000000000000000",
			"00000101000000000000000002020202000000000000000002020202",
			"00000000000000000000000002020303000000000000000000000000",
			"00000000000000000000000000000000000000000000000000000000",
			"00000000000000000000000000000000000000000000000000000000",
			"00000000000000000000000001010101000000000000000000000000",
			"00000101010101010000000000000000000000000000030303030000",
			"00000000000000000000000000000000000000000000020202020000",
			"00000000000000000000000000000000000000000000000000000000",
			"00000000000000000000000002020202000000000000000000000000",
			"00000000000000000000000003030303000000000000000000000000",
			"01010101000000000000000000000000000000000000000000000000",
			"02020202000000000000000000000000000000000000000000000000",
			"00000000000000000000000000000000000000000000000000000000",
			"00000000000000000000000000000000000000000000000000000101",
			"00000000000000000000000000000101010101010101000000000101",
			"00000000000000000000000000000000000000000000000000000101",
			"00000303030303030303000000000000000000000000000000000101",
			"00000303000000000303000000000000000000000000000000000101",
			"00000303050505050303000000000000000000000000000000000101",
			"00000000000000000000000000000000000000000000000000000101",
			"00000000000000000000000000000000000000000000000000000000",
			"00000000000000000000000000000000000000000000000000000000",
			"00000000000000000000000002020202020202020000000000000000",
			"00000000000000000000000002020000000000000000010101010000",
			"00000000000000000000000002020000000000000000010101010000",
			"00000000000000000000000000000000000000000000000000000000",
			"00000000000000000000000000000000000000000000000000000000",
			"00000202020200000000000000000000000000000000000000000000",
			"00000000000000000000000000000000000000000000000000000000",
			"00000000000000000000000000000000000000000000000000000000",
			"00000000000000000000000000000000000000000000000000000000",
			"02020202000000000000020202020202020202020000000000000000",
			"02020202050500000000010100000000000001010000000002020000",
			"02020000000000000000010100000000000001010000000002020000",
			"00000000000000000000000000000000000000000000000002020000",
			"00000000000000000000000000000000000000000000000000000000",
			"00000000000000000000000000000000000000000000000000000000",
			"01010000000000000000000000000000000000000000000000000000",
			"01010000000000000000000000000000000000000000000000000101",
			"00000000000000000000000000000000000000000000000000000101",
			"00000000010101010101000000000000000000000000000000000101",
			"00000000010101010101000000000000000000000000000000000101",
			"00000000010100000101000000000000000000000000000000000000",
			"00000000000000000000000000000000000000000101010100000000",
			"00000000000000000000000000000000000000000101010100000000",
			"00000000000000000000000000000000000000000000000000000000",
			"00000000000000000000000000000000000000000000000000000000",
			"00000000000000000000000000000000000000000000000000000000",
			};
			/// <summary>
			/// Hands back the field itself rather than a copy. Every caller of one Map instance
			/// therefore sees the same string[]. Strings are immutable, so the only way a caller
			/// can change what others read is by replacing an element of the array.
			/// </summary>
			public string[] get_map()
			{
				return _map;
			}
			
		}

		//********************
		// 敵情報
		//********************
		public class Enemy{

			/// <summary>
			/// Filled only by the constructor and returned as-is by get_EnemyInfomation. Entry
			/// order is the order of the 27 Add calls below.
			/// </summary>
			private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();

			/// <summary>
			/// Builds every entry with the same steps: create an EnemyInformation, set enemyStatus
			/// from get_MonsterAbility, give it a two-point enemy_path, pass it through
			/// EnemyPathCorrect, and add the returned object. Across all 27 entries, m02 is always
			/// paired with 5 and m03 with 7, and there are six m03 entries. Each path has exactly
			/// two points that share either x or y, so every enemy moves along one axis.
			/// </summary>
			public Enemy()
			{
				// First entry. Its path runs from x 8 to x 2 at y 75, so a path may list the
				// larger coordinate first. Several entries below do the same, and nothing here
				// orders the two points.
				EnemyInformation enemy = new EnemyInformation();
				// The status comes from calling get_MonsterAbility on the newly created object,
				// using a monster type and a number. The result is stored before the path is set.
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				// Horizontal example: both points keep y 75 while x changes by 6. Most horizontal
				// paths in this list span 4 to 8 units of x.
				enemy.enemy_path = new Vector2[]{
					new Vector2(8.0f,75.0f),
					new Vector2(2.0f,75.0f),
				};
				// EnemyPathCorrect runs only after both enemyStatus and enemy_path are assigned,
				// so it receives the filled entry. Its return value replaces the local variable,
				// and that returned object is what gets added to the list.
				enemy = enemy.EnemyPathCorrect(enemy);
				// Adding here, after the correction step, keeps the list holding the corrected
				// result rather than the raw entry.
				_enemyInfo.Add(enemy);

				// Each entry needs its own new EnemyInformation. List stores references, so
				// reusing the previous object would let the following assignments rewrite an entry
				// that is already in the list.
				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				enemy.enemy_path = new Vector2[]{
					new Vector2(18.0f,78.0f),
					new Vector2(24.0f,78.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				// Vertical example: x stays at 20 while y goes from 72 to 76, a span of 4. That
				// span of 4 is shared by all the vertical paths here.
				enemy.enemy_path = new Vector2[]{
					new Vector2(20.0f,72.0f),
					new Vector2(20.0f,76.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				enemy.enemy_path = new Vector2[]{
					new Vector2(4.0f,77.0f),
					new Vector2(10.0f,77.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				enemy.enemy_path = new Vector2[]{
					new Vector2(10.0f,82.0f),
					new Vector2(16.0f,82.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				enemy.enemy_path = new Vector2[]{
					new Vector2(0.0f,70.0f),
					new Vector2(6.0f,70.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				enemy.enemy_path = new Vector2[]{
					new Vector2(20.0f,61.0f),
					new Vector2(20.0f,65.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				// Another path that lists the larger x first, from 10 down to 6 at y 63.
				enemy.enemy_path = new Vector2[]{
					new Vector2(10.0f,63.0f),
					new Vector2(6.0f,63.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				enemy.enemy_path = new Vector2[]{
					new Vector2(0.0f,65.0f),
					new Vector2(4.0f,65.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				enemy.enemy_path = new Vector2[]{
					new Vector2(0.0f,55.0f),
					new Vector2(6.0f,55.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				enemy.enemy_path = new Vector2[]{
					new Vector2(10.0f,57.0f),
					new Vector2(14.0f,57.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				// First m03 entry, paired with 7 instead of the 5 used for every m02.
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,
					7);
				enemy.enemy_path = new Vector2[]{
					new Vector2(4.0f,52.0f),
					new Vector2(10.0f,52.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,
					7);
				// Horizontal path from x 16 down to 8 at y 48, a span of 8. That is the widest
				// path in this list.
				enemy.enemy_path = new Vector2[]{
					new Vector2(16.0f,48.0f),
					new Vector2(8.0f,48.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				enemy.enemy_path = new Vector2[]{
					new Vector2(20.0f,45.0f),
					new Vector2(20.0f,49.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				// Same y span, 45 to 49, as the entry before it but at x 26. This is the largest x
				// used by any path here.
				enemy.enemy_path = new Vector2[]{
					new Vector2(26.0f,45.0f),
					new Vector2(26.0f,49.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				enemy.enemy_path = new Vector2[]{
					new Vector2(10.0f,44.0f),
					new Vector2(16.0f,44.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				enemy.enemy_path = new Vector2[]{
					new Vector2(16.0f,41.0f),
					new Vector2(22.0f,41.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				enemy.enemy_path = new Vector2[]{
					new Vector2(4.0f,36.0f),
					new Vector2(10.0f,36.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				// Starts a run of six vertical paths that all span y 27 to 31, at x 6, 8, 10, 16,
				// 18 and 20.
				enemy.enemy_path = new Vector2[]{
					new Vector2(6.0f,27.0f),
					new Vector2(6.0f,31.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				// In that run, the entries at x 8 and x 16 list y 31 first, while the other four
				// start at 27.
				enemy.enemy_path = new Vector2[]{
					new Vector2(8.0f,31.0f),
					new Vector2(8.0f,27.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				// The entry at x 10 in the y 27 to 31 run uses m03 with 7. So does the one at x
				// 18, while the other four use m02 with 5.
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,
					7);
				enemy.enemy_path = new Vector2[]{
					new Vector2(10.0f,27.0f),
					new Vector2(10.0f,31.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				enemy.enemy_path = new Vector2[]{
					new Vector2(16.0f,31.0f),
					new Vector2(16.0f,27.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,
					7);
				enemy.enemy_path = new Vector2[]{
					new Vector2(18.0f,27.0f),
					new Vector2(18.0f,31.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				enemy.enemy_path = new Vector2[]{
					new Vector2(20.0f,27.0f),
					new Vector2(20.0f,31.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,
					5);
				// Horizontal path listing the larger x first, from 6 to 2 at y 23.
				enemy.enemy_path = new Vector2[]{
					new Vector2(6.0f,23.0f),
					new Vector2(2.0f,23.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				// Vertical m03 path from y 19 to 23 at x 20. It is one of two entries starting at
				// y 19, the smallest y used in this list.
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,
					7);
				enemy.enemy_path = new Vector2[]{
					new Vector2(20.0f,19.0f),
					new Vector2(20.0f,23.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);

				enemy = new EnemyInformation();
				// Last entry added, so it sits at the end of the list: an m03 moving horizontally
				// from x 8 to 14 at y 19.
				enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,
					7);
				enemy.enemy_path = new Vector2[]{
					new Vector2(8.0f,19.0f),
					new Vector2(14.0f,19.0f),
				};
				enemy = enemy.EnemyPathCorrect(enemy);
				_enemyInfo.Add(enemy);
			}

			/// <summary>
			/// Hands back the list field itself rather than a copy. Adding or removing entries
			/// through the result changes what later callers of this Enemy instance receive, while
			/// a new Enemy builds a fresh list of its own.
			/// </summary>
			public List<EnemyInformation> get_EnemyInfomation() {
				return _enemyInfo;
			}

		}
	}
}
