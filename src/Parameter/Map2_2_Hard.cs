/*
 * Holds fixed data for one stage: a grid of digit strings and a list of enemy entries, all written
 * as literals in the code. Map keeps the grid in an instance array and hands it out through
 * get_map. Enemy builds its list in its constructor and hands it out through get_EnemyInfomation.
 * Each enemy entry goes through the same steps: a fresh EnemyInformation gets a status from
 * get_MonsterAbility and a two-point Vector2 path, then it is passed through EnemyPathCorrect and
 * the returned value is appended. Nothing is loaded from outside, so changing the stage means
 * editing the literals and calls here.
 */
using Parameter;
using Sce.PlayStation.Core;
using System.Collections.Generic;

namespace Parameter
{
/// <summary>
/// Has no members of its own and only serves as an outer scope, so callers reach the data as
/// Map2_2_Hard.Map and Map2_2_Hard.Enemy.
/// </summary>
public class Map2_2_Hard
{
	/// <summary>
	/// Nothing here parses or checks the strings; the grid is handed over exactly as written, so
	/// any meaning of its characters lives with whatever reads get_map.
	/// </summary>
	public class Map
	{
	/// <summary>
	/// An instance field initializer, so each new Map builds its own array of these 90 strings.
	/// Index 0 is the first string in the literal and index 89 the last. Changing the number of
	/// strings or the length of a string changes what callers get when they index into the grid.
	/// </summary>
	private string[] _map = {

		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"04040404040400000000000000000000000000000000040404040404",
		"04040404040400000000000000000000000000000000040404040404",
		"04040404040400000000000000000000000000000000040404040404",
		"04040404040400000000000000000000000000000000040404040404",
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
		"00000000000000000000040404040404040404040000000000000000",
		"01010100000000000505040400000000000004040505000000000404",
		"00000000000000000202040400000000000004040202000000000404",
		"00000000000000000202040400000606000004040202000000000404",
		"01010100000000000202040404040404040404040202000001010000",
		"02020000000000000000000000000000000000000000000001010000",
		"02020000000000000000000000000000000000000000000001010000",
		"00000000000000000000000000000000000000000000000000000404",
		"00000000000000000000000000000000000000000000000000000404",
		"00000101000000000000000000000000000000000000000000000404",
		"00000101000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000101000000000404040400000000010101010000000000000000",
		"00000101000000000303030300000000030303030000000000000000",
		"03030000000000000202000000000000030300000000000000000000",
		"03030000000000000404050500000000010105050000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000020200000202000000000000000003030000",
		"00000000000000000000010105050101000000000000000003030000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000005050000",
		"00000000000003030101010101010101020202020000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000004040101010101010101010101010000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000003030404",
		"03030000000000000000000000000000000000000000000000000000",
		"03030505000000000404040402020303020202020000000003030404",
		"03030303000000000000000000000000000000000000000000000000",
		"00000404000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000303030303030000000002020202",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000101000000000000000000000000000000000000000000000000",
		"00000101000000000000000000000000000000000000000000000000",
		"00000000000000000404040400000000000000000000000004040000",
		"00000000000000000000000000000000000000000000000004040000",
		"03030000000000000000000000000000000004040404000004040000",
		"00000000000000000303030300000000000004040404050503030000",
		"03030000000000000000000000000000000000000000000000000000",
		"03030000000000000000000000000000000000000000000000000000",
		"00000000000001010000010100000101000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"04040404000000000000000000000000000001010101010104040000",
		"00000000000000000202020200000000000001010000010103030303",
		"04040404000000000000000000000000000002020505020203030303",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000003030303030303030000000000000202",
		"00000000000000000000000000000000000000000000000000000202",
		"03030000000000000000000004040404040404040000000000000000",
		"03030000000000000000000000000000000000000000000000000000",
		"04040000000000000000000000000000000000000000000000000000",
		"04040000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"01010101000000000404040400000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000",
		"00000000000000000000000000000000000000000000000000000000"	
	};

		/// <summary>
		/// Returns the field itself, not a copy: if a caller assigns into the array, later get_map
		/// calls on the same Map return the changed strings, while other Map instances keep their
		/// own array.
		/// </summary>
		public string[] get_map()
        {
            return _map;
        }		
	}//Map

	/// <summary>
	/// Builds a fixed roster of 26 enemy entries once per instance, in the constructor, and exposes
	/// that list afterwards.
	/// </summary>
	public class Enemy
	{
        /// <summary>
        /// Filled only by the constructor. List order is the order of the blocks below, so the
        /// first block is index 0 and the last is index 25.
        /// </summary>
        private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();

        /// <summary>
        /// The comment above each block gives the type, a two-digit running number and the second
        /// argument passed to get_MonsterAbility. In this file each type is always paired with the
        /// same number: m01 and m02 with 25, m03 with 30 and m04 with 16.
        /// </summary>
        public Enemy()
        {
  
            // Each entry starts from a new EnemyInformation rather than editing the previous one,
            // so values set for one entry cannot carry over into entries already added.
            EnemyInformation create_Data = new EnemyInformation();

            //M01 01 25
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
            // A path is two points. Here y stays at 79 while x runs from 4 to 10, a span of 6.
            // Every path in this file keeps one coordinate fixed and varies the other.
            create_Data.enemy_path = new Vector2[] {
                    new Vector2(4.0f, 79.0f),
                    new Vector2(10.0f, 79.0f)
                };
            // Called only after both status and path are set, so it receives the filled-in entry.
            // The result is assigned back because the returned value, not the original local, is
            // what gets added to the list.
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            // Appends in constructor order, making this entry index 0.
            _enemyInfo.Add(create_Data);

            //M01 02 25
            create_Data = new EnemyInformation();
            // Same type and number as the first entry; only the path differs.
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
            // A vertical path: x stays at 4 while y goes from 70 to 74.
            create_Data.enemy_path = new Vector2[] {
                 new Vector2(4.0f, 70.0f),
                 new Vector2(4.0f, 74.0f),
                };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M02 03 25
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
            // Runs beside the previous path, at x 6 instead of 4, over the same y range of 70 to
            // 74.
            create_Data.enemy_path = new Vector2[] {
                 new Vector2(6.0f, 70.0f),
                 new Vector2(6.0f,  74.0f),
                };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M02 04 25 
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
            // The same 70 to 74 span a third time, now at x 14.
            create_Data.enemy_path = new Vector2[] {
                 new Vector2(14.0f, 70.0f),
                 new Vector2(14.0f,  74.0f),
                };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M04 05 16
            create_Data = new EnemyInformation();
            // The first m04 entry. Every m04 entry in this file uses 16.
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
            create_Data.enemy_path = new Vector2[] {
                    new Vector2(4.0f, 56.0f),
                    new Vector2(10.0f, 56.0f)
                };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M03 06 30
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            // Listed from the larger x to the smaller: it starts at 22 and ends at 16, with y
            // fixed at 58. The point order is passed on exactly as written.
            create_Data.enemy_path = new Vector2[] {
                    new Vector2(22.0f, 58.0f),
                    new Vector2(16.0f, 58.0f),
                };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);


            //M03 07 30 
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            // Two units along y from the previous path, at y 60, going from x 18 up to 22.
            create_Data.enemy_path = new Vector2[] {
                    new Vector2(18.0f, 60.0f),
                    new Vector2(22.0f, 60.0f),
                };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M03 08 30 
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            // Vertical at x 4, from y 60 to 64, so its start shares y 60 with the previous path.
            create_Data.enemy_path = new Vector2[] {
                    new Vector2(4.0f, 60.0f),
                    new Vector2(4.0f, 64.0f ),
                };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M03 09 30
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            // Horizontal at y 64, from x 12 to 16.
            create_Data.enemy_path = new Vector2[] {
                    new Vector2(12.0f, 64.0f),
                    new Vector2(16.0f, 64.0f),
                };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M01 10 25 
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
            // Horizontal at y 54, from x 8 to 14, a span of 6.
            create_Data.enemy_path = new Vector2[] {
                    new Vector2(8.0f, 54.0f),
                    new Vector2(14.0f, 54.0f),
                };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M01 11 25 
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
            // The end point is written as a sum, 44 + 6, so the path runs from y 44 to y 50 at x
            // 4.
            create_Data.enemy_path = new Vector2[] {
                    new Vector2(4.0f, 44.0f),
                    new Vector2(4.0f, 44.0f + 6.0f),
                };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M02 12 25 
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
            // Horizontal at y 47, from x 10 to 14.
            create_Data.enemy_path = new Vector2[] {
                    new Vector2(10.0f, 47.0f),
                    new Vector2(14.0f, 47.0f),
                };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M01 13 25
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
            // Another path written high to low: x goes from 18 down to 12 with y fixed at 44.
            create_Data.enemy_path = new Vector2[] {
                    new Vector2(18.0f, 44.0f),
                    new Vector2(12.0f, 44.0f)
                };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M03 14 30
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            // 36 + 4 gives 40, so this path spans y 36 to 40 at x 4. The same 36 to 40 range
            // appears in several of the following entries.
            create_Data.enemy_path = new Vector2[] {
                    new Vector2(4.0f,  36.0f),
                    new Vector2(4.0f, 36.0f + 4.0f)
                };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M04 15 16
            create_Data = new EnemyInformation();
            // The second m04 entry, again with 16.
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
            // Vertical at x 20, from y 44 to 50, a span of 6.
            create_Data.enemy_path = new Vector2[] {
                    new Vector2(20.0f, 44.0f),
                    new Vector2(20.0f, 50.0f)
                };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M02 16 25
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
            // Vertical from y 36 to 40 at x 6, next to the fourteenth entry at x 4.
            create_Data.enemy_path = new Vector2[] {
                new Vector2(6.0f, 36.0f),
                new Vector2(6.0f, 36.0f + 4.0f)
            };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M03 17 30
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            // The reverse order of the previous entry's path: it starts at y 40 and ends at y 36,
            // at x 12.
            create_Data.enemy_path = new Vector2[] {
                        new Vector2(12.0f, 36.0f + 4.0f),
                        new Vector2(12.0f, 36.0f)
                    };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M03 18 30 
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            // The same top-to-bottom order as the previous entry, shifted to x 14.
            create_Data.enemy_path = new Vector2[] {
                        new Vector2(14.0f, 36.0f + 4.0f),
                        new Vector2(14.0f, 36.0f )
                    };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);


            //M03 19 30
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            // Both points use 36 + 4, so y is 40 at each end and only x changes, from 18 to 22.
            create_Data.enemy_path = new Vector2[] {
                        new Vector2(18.0f, 36.0f + 4.0f),
                        new Vector2(22.0f, 36.0f + 4.0f)
                    };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M04 20 16
            create_Data = new EnemyInformation();
            // The third m04 entry.
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
            // The longest span in this file: x runs from 8 to 18, ten units, with y fixed at 19.
            // Every other path spans 4 to 6 units.
            create_Data.enemy_path = new Vector2[] {
                        new Vector2(8.0f,  19.0f ),
                        new Vector2(18.0f, 19.0f )
                    };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M01 21 25
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
            // Spans five units, from y 24 to 29 at x 22.
            create_Data.enemy_path = new Vector2[] {
                new Vector2(22.0f, 24.0f),
                new Vector2(22.0f, 29.0f)
            };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M01 22 25
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
            // Also five units, from y 23 to 28 at x 4, one unit below the previous entry's range.
            create_Data.enemy_path = new Vector2[] {
                new Vector2(4.0f, 23.0f),
                new Vector2(4.0f, 28.0f)
            };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M03 23 30
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            // Horizontal at y 29, from x 8 to 12.
            create_Data.enemy_path = new Vector2[] {
                new Vector2(8.0f, 29.0f),
                new Vector2(12.0f, 29.0f)
            };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M03 24 30
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            // Shares y 29 with the previous entry but runs from x 20 down to 16, so the two paths
            // do not overlap.
            create_Data.enemy_path = new Vector2[] {
                new Vector2(20.0f, 29.0f),
                new Vector2(16.0f, 29.0f)
            };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M02 25 25
            create_Data = new EnemyInformation();
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
            // Horizontal at y 32, from x 12 to 16.
            create_Data.enemy_path = new Vector2[] {
                new Vector2(12.0f, 32.0f),
                new Vector2(16.0f, 32.0f)
            };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

            //M04 26 16
            create_Data = new EnemyInformation();
            // The last of the four m04 entries.
            create_Data.enemyStatus = create_Data.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
            // The final entry, index 25: horizontal at y 36, from x 20 to 26.
            create_Data.enemy_path = new Vector2[] {
                new Vector2(20.0f, 36.0f),
                new Vector2(26.0f, 36.0f)
            };
            create_Data = create_Data.EnemyPathCorrect(create_Data);
            _enemyInfo.Add(create_Data);

        }//public Enemy()

        /// <summary>
        /// Returns the list field itself, so items a caller adds, removes or replaces show up in
        /// this Enemy's list too. A new Enemy rebuilds all 26 entries from scratch.
        /// </summary>
        public List<EnemyInformation> get_EnemyInfomation()
        {
            return _enemyInfo;
        }
    }//Enemy



}//Map2_2_Hard
}
