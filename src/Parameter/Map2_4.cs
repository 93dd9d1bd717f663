/*
 * Holds the fixed layout and the enemy setup for one stage as two nested classes under Map2_4,
 * which has no members of its own. Map builds an array of 90 digit strings in its constructor and
 * hands that array out through get_map. Enemy builds 32 EnemyInformation objects in its
 * constructor. Each one gets a status from get_MonsterAbility and a two-point path, and is passed
 * through EnemyPathCorrect before being appended to the list that get_EnemyInfomation returns. The
 * two classes share no state, and every new instance rebuilds its data from the same literals.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;

namespace Parameter {
    /// <summary>
    /// マップ2_4  
    /// </summary>
    public class Map2_4 {
        /// <summary>
        /// Wraps the stage layout; all of its work happens in the constructor, so a Map can be read
        /// as soon as it exists.
        /// </summary>
        public class Map {
            /// <summary>
            /// Rows of the layout in the order they are written, with index 0 being the first
            /// string below; every row is made only of the digits 0 to 6.
            /// </summary>
            private string[] _map;
            /// <summary>
            /// Assigns a fresh array on each construction, so two Map instances never share the
            /// same array object.
            /// </summary>
            public Map() {
                // The literal has 90 rows, all 56 characters long; the first 21 and the last 5 are
                // all zeros, and non-zero digits appear as repeated pairs such as 0101 or 0505.
                _map = new string[] {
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
    "00000000000000000000000000000000000000000000020202020202",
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
    "00000000000000000000000000000000000000000000000000000000"
    };
            }
            /// <summary>
            /// Returns the stored array itself rather than a copy, so a caller that assigns a new
            /// string to an element changes what this Map reports from then on; the strings are
            /// immutable, so whole rows are the smallest unit that can be swapped.
            /// </summary>
            public string[] get_map() {
                return _map;
            }
        }

        /// <summary>
        /// Builds the enemy roster for the stage: 32 entries, of which 11 use MonsterType.m01, 12
        /// use m02, 8 use m03 and 1 uses m04.
        /// </summary>
        public class Enemy {
            /// <summary>
            /// Initialised at the field so the list already exists when the constructor body starts
            /// calling Add; entries keep the order they are added, m001 first and m032 last.
            /// </summary>
            private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
            /// <summary>
            /// Each of the 32 blocks below follows the same steps: create an EnemyInformation, set
            /// enemyStatus from get_MonsterAbility with a type and a number, set enemy_path to two
            /// points, then replace the local with what EnemyPathCorrect returns and add that. The
            /// path is set before EnemyPathCorrect, so the object passed in already carries it. The
            /// list receives the returned object, which need not be the one first created.
            /// </summary>
            public Enemy() {
                EnemyInformation m001 = new EnemyInformation();
                // The second argument always goes with the type: m01 and m02 always take 16, m03
                // always takes 20, and the single m04 takes 11.
                m001.enemyStatus = m001.get_MonsterAbility(EnemyInformation.MonsterType.m02, 16);
                // Every path in the roster has two points that differ in only one coordinate, and
                // every x value is even; here x stays 4 and y goes from 72 to 75, a span of 3.
                m001.enemy_path = new Vector2[] { new Vector2(4, 72), new Vector2(4, 75) };
                m001 = m001.EnemyPathCorrect(m001);
                _enemyInfo.Add(m001);
                EnemyInformation m002 = new EnemyInformation();
                m002.enemyStatus = m002.get_MonsterAbility(EnemyInformation.MonsterType.m02, 16);
                // Uses the same y range as its neighbours at x 4, 8, 14 and 16 but lists it in
                // reverse, so the first point is y 75 and the second is y 72.
                m002.enemy_path = new Vector2[] { new Vector2(6, 75), new Vector2(6, 72) };
                m002 = m002.EnemyPathCorrect(m002);
                _enemyInfo.Add(m002);
                EnemyInformation m003 = new EnemyInformation();
                m003.enemyStatus = m003.get_MonsterAbility(EnemyInformation.MonsterType.m01, 16);
                m003.enemy_path = new Vector2[] { new Vector2(8, 72), new Vector2(8, 75) };
                m003 = m003.EnemyPathCorrect(m003);
                _enemyInfo.Add(m003);
                EnemyInformation m004 = new EnemyInformation();
                m004.enemyStatus = m004.get_MonsterAbility(EnemyInformation.MonsterType.m01, 16);
                m004.enemy_path = new Vector2[] { new Vector2(14, 72), new Vector2(14, 75) };
                m004 = m004.EnemyPathCorrect(m004);
                _enemyInfo.Add(m004);
                EnemyInformation m005 = new EnemyInformation();
                m005.enemyStatus = m005.get_MonsterAbility(EnemyInformation.MonsterType.m02, 16);
                m005.enemy_path = new Vector2[] { new Vector2(16, 72), new Vector2(16, 75) };
                m005 = m005.EnemyPathCorrect(m005);
                _enemyInfo.Add(m005);
                EnemyInformation m006 = new EnemyInformation();
                m006.enemyStatus = m006.get_MonsterAbility(EnemyInformation.MonsterType.m01, 16);
                // A horizontal pair: y is fixed at 79 and x goes from 8 to 14, a span of 6, below
                // the vertical spans at x 8 and 14.
                m006.enemy_path = new Vector2[] { new Vector2(8, 79), new Vector2(14, 79) };
                m006 = m006.EnemyPathCorrect(m006);
                _enemyInfo.Add(m006);
                EnemyInformation m007 = new EnemyInformation();
                m007.enemyStatus = m007.get_MonsterAbility(EnemyInformation.MonsterType.m01, 16);
                m007.enemy_path = new Vector2[] { new Vector2(26, 75), new Vector2(20, 75) };
                m007 = m007.EnemyPathCorrect(m007);
                _enemyInfo.Add(m007);
                EnemyInformation m008 = new EnemyInformation();
                m008.enemyStatus = m008.get_MonsterAbility(EnemyInformation.MonsterType.m02, 16);
                // m008 to m011 form a diagonal staircase: x steps down by 2 (20, 18, 16, 14) while
                // each y range shifts up by 2 (55-59, 57-61, 59-63, 61-65), and every one of them
                // spans 4.
                m008.enemy_path = new Vector2[] { new Vector2(20, 55), new Vector2(20, 59) };
                m008 = m008.EnemyPathCorrect(m008);
                _enemyInfo.Add(m008);
                EnemyInformation m009 = new EnemyInformation();
                m009.enemyStatus = m009.get_MonsterAbility(EnemyInformation.MonsterType.m01, 16);
                m009.enemy_path = new Vector2[] { new Vector2(18, 57), new Vector2(18, 61) };
                m009 = m009.EnemyPathCorrect(m009);
                _enemyInfo.Add(m009);
                EnemyInformation m010 = new EnemyInformation();
                m010.enemyStatus = m010.get_MonsterAbility(EnemyInformation.MonsterType.m01, 16);
                m010.enemy_path = new Vector2[] { new Vector2(16, 59), new Vector2(16, 63) };
                m010 = m010.EnemyPathCorrect(m010);
                _enemyInfo.Add(m010);
                EnemyInformation m011 = new EnemyInformation();
                m011.enemyStatus = m011.get_MonsterAbility(EnemyInformation.MonsterType.m02, 16);
                m011.enemy_path = new Vector2[] { new Vector2(14, 61), new Vector2(14, 65) };
                m011 = m011.EnemyPathCorrect(m011);
                _enemyInfo.Add(m011);
                EnemyInformation m012 = new EnemyInformation();
                m012.enemyStatus = m012.get_MonsterAbility(EnemyInformation.MonsterType.m02, 16);
                m012.enemy_path = new Vector2[] { new Vector2(22, 63), new Vector2(18, 63) };
                m012 = m012.EnemyPathCorrect(m012);
                _enemyInfo.Add(m012);
                EnemyInformation m013 = new EnemyInformation();
                // First m03 entry; m013 to m015 all use m03 with 20, and m013 runs along y 69 from
                // x 14 to 18.
                m013.enemyStatus = m013.get_MonsterAbility(EnemyInformation.MonsterType.m03, 20);
                m013.enemy_path = new Vector2[] { new Vector2(14, 69), new Vector2(18, 69) };
                m013 = m013.EnemyPathCorrect(m013);
                _enemyInfo.Add(m013);
                EnemyInformation m014 = new EnemyInformation();
                m014.enemyStatus = m014.get_MonsterAbility(EnemyInformation.MonsterType.m03, 20);
                m014.enemy_path = new Vector2[] { new Vector2(4, 61), new Vector2(10, 61) };
                m014 = m014.EnemyPathCorrect(m014);
                _enemyInfo.Add(m014);
                EnemyInformation m015 = new EnemyInformation();
                m015.enemyStatus = m015.get_MonsterAbility(EnemyInformation.MonsterType.m03, 20);
                m015.enemy_path = new Vector2[] { new Vector2(6, 65), new Vector2(6, 69) };
                m015 = m015.EnemyPathCorrect(m015);
                _enemyInfo.Add(m015);
                EnemyInformation m016 = new EnemyInformation();
                m016.enemyStatus = m016.get_MonsterAbility(EnemyInformation.MonsterType.m01, 16);
                m016.enemy_path = new Vector2[] { new Vector2(22, 48), new Vector2(22, 44) };
                m016 = m016.EnemyPathCorrect(m016);
                _enemyInfo.Add(m016);
                EnemyInformation m017 = new EnemyInformation();
                m017.enemyStatus = m017.get_MonsterAbility(EnemyInformation.MonsterType.m01, 16);
                // m017 and m018 have the shortest spans in the roster, 2 along y from 38 to 40, at
                // x 14 and x 6.
                m017.enemy_path = new Vector2[] { new Vector2(14, 38), new Vector2(14, 40) };
                m017 = m017.EnemyPathCorrect(m017);
                _enemyInfo.Add(m017);
                EnemyInformation m018 = new EnemyInformation();
                m018.enemyStatus = m018.get_MonsterAbility(EnemyInformation.MonsterType.m02, 16);
                m018.enemy_path = new Vector2[] { new Vector2(6, 38), new Vector2(6, 40) };
                m018 = m018.EnemyPathCorrect(m018);
                _enemyInfo.Add(m018);
                EnemyInformation m019 = new EnemyInformation();
                m019.enemyStatus = m019.get_MonsterAbility(EnemyInformation.MonsterType.m02, 16);
                m019.enemy_path = new Vector2[] { new Vector2(4, 48), new Vector2(4, 44) };
                m019 = m019.EnemyPathCorrect(m019);
                _enemyInfo.Add(m019);
                EnemyInformation m020 = new EnemyInformation();
                m020.enemyStatus = m020.get_MonsterAbility(EnemyInformation.MonsterType.m01, 16);
                m020.enemy_path = new Vector2[] { new Vector2(6, 44), new Vector2(6, 48) };
                m020 = m020.EnemyPathCorrect(m020);
                _enemyInfo.Add(m020);
                EnemyInformation m021 = new EnemyInformation();
                // The only m04 entry and the only status call with 11; its path runs along y 42
                // from x 10 to x 16, a span of 6.
                m021.enemyStatus = m021.get_MonsterAbility(EnemyInformation.MonsterType.m04, 11);
                m021.enemy_path = new Vector2[] { new Vector2(10, 42), new Vector2(16, 42) };
                m021 = m021.EnemyPathCorrect(m021);
                _enemyInfo.Add(m021);
                EnemyInformation m022 = new EnemyInformation();
                m022.enemyStatus = m022.get_MonsterAbility(EnemyInformation.MonsterType.m03, 20);
                // m022 to m024 alternate direction on y 26, 28 and 30: x 10 to 14, then 16 down to
                // 12, then 10 to 14 again.
                m022.enemy_path = new Vector2[] { new Vector2(10, 26), new Vector2(14, 26) };
                m022 = m022.EnemyPathCorrect(m022);
                _enemyInfo.Add(m022);
                EnemyInformation m023 = new EnemyInformation();
                m023.enemyStatus = m023.get_MonsterAbility(EnemyInformation.MonsterType.m03, 20);
                m023.enemy_path = new Vector2[] { new Vector2(16, 28), new Vector2(12, 28) };
                m023 = m023.EnemyPathCorrect(m023);
                _enemyInfo.Add(m023);
                EnemyInformation m024 = new EnemyInformation();
                m024.enemyStatus = m024.get_MonsterAbility(EnemyInformation.MonsterType.m03, 20);
                m024.enemy_path = new Vector2[] { new Vector2(10, 30), new Vector2(14, 30) };
                m024 = m024.EnemyPathCorrect(m024);
                _enemyInfo.Add(m024);
                EnemyInformation m025 = new EnemyInformation();
                m025.enemyStatus = m025.get_MonsterAbility(EnemyInformation.MonsterType.m02, 16);
                // m025 and m026 share the y range 30-34 at x 20 and 22, and m027 and m028 repeat
                // the same range at x 4 and 6.
                m025.enemy_path = new Vector2[] { new Vector2(20, 30), new Vector2(20, 34) };
                m025 = m025.EnemyPathCorrect(m025);
                _enemyInfo.Add(m025);
                EnemyInformation m026 = new EnemyInformation();
                m026.enemyStatus = m026.get_MonsterAbility(EnemyInformation.MonsterType.m02, 16);
                m026.enemy_path = new Vector2[] { new Vector2(22, 30), new Vector2(22, 34) };
                m026 = m026.EnemyPathCorrect(m026);
                _enemyInfo.Add(m026);
                EnemyInformation m027 = new EnemyInformation();
                m027.enemyStatus = m027.get_MonsterAbility(EnemyInformation.MonsterType.m01, 16);
                m027.enemy_path = new Vector2[] { new Vector2(4, 30), new Vector2(4, 34) };
                m027 = m027.EnemyPathCorrect(m027);
                _enemyInfo.Add(m027);
                EnemyInformation m028 = new EnemyInformation();
                m028.enemyStatus = m028.get_MonsterAbility(EnemyInformation.MonsterType.m01, 16);
                m028.enemy_path = new Vector2[] { new Vector2(6, 30), new Vector2(6, 34) };
                m028 = m028.EnemyPathCorrect(m028);
                _enemyInfo.Add(m028);
                EnemyInformation m029 = new EnemyInformation();
                m029.enemyStatus = m029.get_MonsterAbility(EnemyInformation.MonsterType.m03, 20);
                // m029 to m032 come in mirrored pairs: at y 23, m029 covers x 20 to 26 and m030
                // covers 6 down to 0; at y 18, m031 runs 0 to 6 and m032 runs 26 down to 20. x 0
                // and 26 are the smallest and largest x values used anywhere in the roster.
                m029.enemy_path = new Vector2[] { new Vector2(20, 23), new Vector2(26, 23) };
                m029 = m029.EnemyPathCorrect(m029);
                _enemyInfo.Add(m029);
                EnemyInformation m030 = new EnemyInformation();
                m030.enemyStatus = m030.get_MonsterAbility(EnemyInformation.MonsterType.m03, 20);
                m030.enemy_path = new Vector2[] { new Vector2(6, 23), new Vector2(0, 23) };
                m030 = m030.EnemyPathCorrect(m030);
                _enemyInfo.Add(m030);
                EnemyInformation m031 = new EnemyInformation();
                m031.enemyStatus = m031.get_MonsterAbility(EnemyInformation.MonsterType.m02, 16);
                m031.enemy_path = new Vector2[] { new Vector2(0, 18), new Vector2(6, 18) };
                m031 = m031.EnemyPathCorrect(m031);
                _enemyInfo.Add(m031);
                EnemyInformation m032 = new EnemyInformation();
                m032.enemyStatus = m032.get_MonsterAbility(EnemyInformation.MonsterType.m02, 16);
                m032.enemy_path = new Vector2[] { new Vector2(26, 18), new Vector2(20, 18) };
                m032 = m032.EnemyPathCorrect(m032);
                _enemyInfo.Add(m032);
            }
            /// <summary>
            /// Returns the list built by the constructor itself, not a copy, so adding, removing or
            /// reordering through the returned reference changes the roster this Enemy holds.
            /// Callers must use the method name exactly as it is spelled.
            /// </summary>
            public List<EnemyInformation> get_EnemyInfomation() {
                return _enemyInfo;
            }
        }
    }
}
