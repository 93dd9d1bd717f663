/*
 * Holds fixed data for one stage. Map builds a 90-row grid of digit strings, and Enemy builds a
 * list of 25 enemy records, each pairing a monster type and a number with a two-point path. Both
 * classes do all their work in their constructors. After that they only hand out references to
 * what they built, so a reader needs only to construct one and call its getter. Neither class
 * reads the other, and there is no state shared between them.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;

namespace Parameter
{
    /// <summary>
    /// Only groups two public nested classes and holds no state of its own. Callers construct the
    /// parts separately as Map2_2.Map and Map2_2.Enemy, and each instance builds a fresh copy of
    /// its data.
    /// </summary>
    public class Map2_2
    {
        /// <summary>
        /// Wraps one hard-coded grid that is filled in the constructor and exposed unchanged
        /// through get_map.
        /// </summary>
        public class Map
        {
            /// <summary>
            /// Assigned once, in the constructor, and never reassigned here. Every string in it is
            /// 56 characters long, so the rows form a rectangular grid.
            /// </summary>
            private string[] _map;
            public Map()
            {
                 // The array has 90 strings. The trailing numbers on the rows give each row's
                 // zero-based index. Rows 0 to 5 carry no number, and neither does the row between
                 // 86 and 88, which is row 87. Inserting or removing a row shifts every later
                 // index and leaves those trailing numbers wrong. A row of a length other than 56
                 // would make the grid ragged.
                 _map = new string[]
                {
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "04040404040400000000000000000000000000000000040404040404",  // 06
                    "04040404040400000000000000000000000000000000040404040404",  // 07
                    "04040404040400000000000000000000000000000000040404040404",  // 08
                    "04040404040400000000000000000000000000000000040404040404",  // 09

                    "00000000000000000000000000000000000000000000000000000000",  // 10
                    "00000000000000000000000000000000000000000000000000000000",  // 11
                    "00000000000000000000000000000000000000000000000000000000",  // 12
                    "00000000000000000000000000000000000000000000000000000000",  // 13
                    "00000000000000000000000000000000000000000000000000000000",  // 14
                    "00000000000000000000000000000000000000000000000000000000",  // 15
                    "00000000000000000000000000000000000000000000000000000000",  // 16
                    "00000000000000000000000000000000000000000000000000000000",  // 17
                    "00000000000000000000000000000000000000000000000000000000",  // 18
                    "00000000000000000000000000000000000000000000000000000000",  // 19
                    "00000000000000000000000000000000000000000000000000000000",  // 20
                    "00000000000000000000000000000000000000000000000000000000",  // 21
                    "00000000000000000000000000000000000000000000000000000000",  // 22
                    "00000000000000000000040404040404040404040000000000000000",  // 23
                    "01010100000000000505040400000000000004040505000000000404",  // 24
                    "00000000000000000202040400000000000004040202000000000404",  // 25
                    "00000000000000000202040400000606000004040202000000000404",  // 26
                    "01010100000000000202040404040404040404040202000001010000",  // 27
                   
                    "02020000000000000000000000000000000000000000000001010000",  // 28
                    "02020000000000000000000000000000000000000000000001010000",  // 29
                    "00000000000000000000000000000000000000000000000000000404",  // 30
                    "00000000000000000000000000000000000000000000000000000404",  // 31
                    "00000101000000000000000000000000000000000000000000000404",  // 32
                    "00000101000000000000000000000000000000000000000000000000",  // 33
                    "00000000000000000000000000000000000000000000000000000000",  // 34
                    "00000000000000000000000000000000000000000000000000000000",  // 35
                    "00000101000000000404040400000000010101010000000000000000",  // 36
                    "00000101000000000303030300000000030303030000000000000000",  // 37

                    "03030000000000000202000000000000030300000000000000000000",  // 38
                    "03030000000000000404050500000000010105050000000000000000",  // 39
                    "00000000000000000000000000000000000000000000000000000000",  // 40
                    "00000000000000000000000000000000000000000000000000000000",  // 41
                    "00000000000000000000020200000202000000000000000003030000",  // 42
                    "00000000000000000000010105050101000000000000000003030000",  // 43
                    "00000000000000000000000000000000000000000000000000000000",  // 44
                    "00000000000000000000000000000000000000000000000005050000",  // 45
                    "00000000000003030101010101010101020202020000000000000000",  // 46
                    "00000000000000000000000000000000000000000000000000000000",  // 47
                   
                    "00000000000000000000000000000000000000000000000000000000",  // 48
                    "00000000000004040101010101010101010101010000000000000000",  // 49
                    "00000000000000000000000000000000000000000000000000000000",  // 50
                    "00000000000000000000000000000000000000000000000003030404",  // 51
                    "03030000000000000000000000000000000000000000000000000000",  // 52
                    "03030505000000000404040402020303020202020000000003030404",  // 53
                    "03030303000000000000000000000000000000000000000000000000",  // 54
                    "00000404000000000000000000000000000000000000000000000000",  // 55
                    "00000000000000000000000000000303030303030000000002020202",  // 56
                    "00000000000000000000000000000000000000000000000002020202",  // 57

                    "00000000000000000000000000000000000000000000000000000000",  // 58
                    "00000000000000000000000000000000000000000000000000000000",  // 59
                    "00000101000000000000000000000000000000000000000000000000",  // 60
                    "00000101000000000000000000000000000000000000000000000000",  // 61
                    "00000000000000000404040400000000000000000000000004040000",  // 62
                    "00000000000000000000000000000000000000000000000004040000",  // 63
                    "03030000000000000000000000000000000004040404000004040000",  // 64
                    "00000000000000000303030300000000000004040404050503030000",  // 65
                    "03030000000000000000000000000000000000000000000000000000",  // 66
                    "03030000000000000000000000000000000000000000000000000000",  // 67
                   
                    "00000000000001010000010100000101000000000000000000000000",  // 68
                    "00000000000001010000010100000101000000000000000000000000",  // 69
                    "00000000000000000000000000000000000000000000000000000000",  // 70
                    "04040404000000000000000000000000000001010101010104040000",  // 71
                    "00000000000000000202020200000000000001010000010103030303",  // 72
                    "04040404000000000303030300000000000002020505020203030303",  // 73
                    "00000000000000000000000000000000000000000000000000000202",  // 74
                    "00000000000000000000000000000000000000000000000000000202",  // 75
                    "00000000000000000000000003030303030303030000000000000202",  // 76
                    "00000000000000000000000000000000000000000000000000000202",  // 77
                   
                    "03030000000000000000000004040404040404040000000000000000",  // 78
                    "03030000000000000000000000000000000000000000000000000000",  // 79
                    "04040000000000000000000000000000000000000000000000000000",  // 80
                    "04040000000000000000000000000000000000000000000000000000",  // 81
                    "00000000000000000000000000000000000000000000000000000000",  // 82
                    "00000000000000000000000000000000000000000000000000000000",  // 83
                    "01010101000000000404040400000000000000000000000000000000",  // 84
                    "01010101000000000404040400000000000000000000000000000000",  // 85
                    "00000000000000000000000000000000000000000000000000000000",  // 86
                    "00000000000000000000000000000000000000000000000000000000",

                    "00000000000000000000000000000000000000000000000000000000",  // 88
                    "00000000000000000000000000000000000000000000000000000000"   // 89
                };
            }
            /// <summary>
            /// Returns the stored array itself, not a copy, and returns the same array on every
            /// call. A caller that assigns to an element replaces that row inside this Map, and
            /// every other holder of the array sees the change.
            /// </summary>
            public string[] get_map()
            {
                return _map;
            }
        }

       


        /// <summary>
        /// Builds its enemy list once in the constructor and then only returns it. Each entry is an
        /// EnemyInformation with its enemyStatus and enemy_path filled in and passed through
        /// EnemyPathCorrect.
        /// </summary>
        public class Enemy
        {
            /// <summary>
            /// Created at the field declaration, so the list already exists and is empty when the
            /// constructor body starts adding to it.
            /// </summary>
            private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
            /// <summary>
            /// Makes 25 entries, all built with the same four steps: create, set status, set path,
            /// correct path, then add. List order follows the order of the Add calls, not the
            /// numbers in the variable names. The list starts with ei3 and ei4, ei0 and ei1 come
            /// after ei7, and ei2 comes after ei20.
            /// </summary>
            public Enemy()
            {
                // m01

                EnemyInformation ei3 = new EnemyInformation();
                // get_MonsterAbility is called on the fresh instance itself, with a monster type
                // and a number, and its result becomes enemyStatus. In this file m01 and m02 are
                // always given 12, m04 is given 8, and m03 is given 16 except in two entries that
                // use 15.
                ei3.enemyStatus = ei3.get_MonsterAbility(EnemyInformation.MonsterType.m01, 12);
                // Every path in this file has exactly two points, and only one component differs
                // between them. Here the first component goes from 4 to 10, a change of 6, while
                // the second stays at 79.
                ei3.enemy_path = new Vector2[] { new Vector2(4, 79), new Vector2(10, 79) };
                // The status and path are set before this call, so it receives a filled-in object.
                // Its return value replaces ei3, so whichever object it returns is the one added
                // on the next line.
                ei3 = ei3.EnemyPathCorrect(ei3);
                // Entry 0 of the list.
                _enemyInfo.Add(ei3);

                EnemyInformation ei4 = new EnemyInformation();
                ei4.enemyStatus = ei4.get_MonsterAbility(EnemyInformation.MonsterType.m01, 12);
                // Unlike ei3, this path keeps the first component at 4 and changes the second from
                // 70 to 74.
                ei4.enemy_path = new Vector2[] { new Vector2(4, 70), new Vector2(4, 74) };
                ei4 = ei4.EnemyPathCorrect(ei4);
                _enemyInfo.Add(ei4);
                // m02
                EnemyInformation ei5 = new EnemyInformation();
                // First m02 entry. It shares the second-component span 70 to 74 with ei4 but has
                // first component 6.
                ei5.enemyStatus = ei5.get_MonsterAbility(EnemyInformation.MonsterType.m02, 12);
                ei5.enemy_path = new Vector2[] { new Vector2(6, 70), new Vector2(6, 74) };
                ei5 = ei5.EnemyPathCorrect(ei5);
                _enemyInfo.Add(ei5);

                EnemyInformation ei6 = new EnemyInformation();
                ei6.enemyStatus = ei6.get_MonsterAbility(EnemyInformation.MonsterType.m02, 12);
                ei6.enemy_path = new Vector2[] { new Vector2(14, 70), new Vector2(14, 74) };
                ei6 = ei6.EnemyPathCorrect(ei6);
                _enemyInfo.Add(ei6);

                EnemyInformation ei7 = new EnemyInformation();
                // The only monster type in this file given 8. It is used twice, here and in ei15.
                ei7.enemyStatus = ei7.get_MonsterAbility(EnemyInformation.MonsterType.m04, 8);
                ei7.enemy_path = new Vector2[] { new Vector2(4, 56), new Vector2(10, 56) };
                ei7 = ei7.EnemyPathCorrect(ei7);
                _enemyInfo.Add(ei7);

                EnemyInformation ei0 = new EnemyInformation();
                // Added sixth despite its name. Its path runs from first component 22 down to 16,
                // so a path's first point is not always the smaller value.
                ei0.enemyStatus = ei0.get_MonsterAbility(EnemyInformation.MonsterType.m03, 16);
                ei0.enemy_path = new Vector2[] { new Vector2(22, 58), new Vector2(16, 58) };
                ei0 = ei0.EnemyPathCorrect(ei0);
                _enemyInfo.Add(ei0);

                EnemyInformation ei1 = new EnemyInformation();
                ei1.enemyStatus = ei1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 16);
                // Same type and number as ei0, but here the first component increases, from 18 to
                // 22 at second component 60.
                ei1.enemy_path = new Vector2[] { new Vector2(18, 60), new Vector2(22, 60) };
                ei1 = ei1.EnemyPathCorrect(ei1);
                _enemyInfo.Add(ei1);

                EnemyInformation ei8 = new EnemyInformation();
                ei8.enemyStatus = ei8.get_MonsterAbility(EnemyInformation.MonsterType.m03, 16);
                // Changes the second component, from 60 to 64, at first component 4.
                ei8.enemy_path = new Vector2[] { new Vector2(4, 60), new Vector2(4, 64) };
                ei8 = ei8.EnemyPathCorrect(ei8);
                _enemyInfo.Add(ei8);

                EnemyInformation ei9 = new EnemyInformation();
                ei9.enemyStatus = ei9.get_MonsterAbility(EnemyInformation.MonsterType.m03, 16);
                // Shares second component 64 with nothing else in the list and moves the first
                // component from 12 to 16.
                ei9.enemy_path = new Vector2[] { new Vector2(12, 64), new Vector2(16, 64) };
                ei9 = ei9.EnemyPathCorrect(ei9);
                _enemyInfo.Add(ei9);

                EnemyInformation ei10 = new EnemyInformation();
                ei10.enemyStatus = ei10.get_MonsterAbility(EnemyInformation.MonsterType.m01, 12);
                // An m01 entry whose path changes the first component by 6, from 8 to 14, like
                // ei3.
                ei10.enemy_path = new Vector2[] { new Vector2(8, 54), new Vector2(14, 54) };
                ei10 = ei10.EnemyPathCorrect(ei10);
                _enemyInfo.Add(ei10);

                EnemyInformation ei11 = new EnemyInformation();
                ei11.enemyStatus = ei11.get_MonsterAbility(EnemyInformation.MonsterType.m01, 12);
                // Changes the second component by 6, from 44 to 50, at first component 4.
                ei11.enemy_path = new Vector2[] { new Vector2(4, 44), new Vector2(4, 50) };
                ei11 = ei11.EnemyPathCorrect(ei11);
                _enemyInfo.Add(ei11);

                EnemyInformation ei12 = new EnemyInformation();
                ei12.enemyStatus = ei12.get_MonsterAbility(EnemyInformation.MonsterType.m02, 12);
                ei12.enemy_path = new Vector2[] { new Vector2(10, 47), new Vector2(14, 47) };
                ei12 = ei12.EnemyPathCorrect(ei12);
                _enemyInfo.Add(ei12);

                EnemyInformation ei13 = new EnemyInformation();
                ei13.enemyStatus = ei13.get_MonsterAbility(EnemyInformation.MonsterType.m01, 12);
                // Runs from first component 18 down to 12 at second component 44, the opposite
                // direction to ei10's path.
                ei13.enemy_path = new Vector2[] { new Vector2(18, 44), new Vector2(12, 44) };
                ei13 = ei13.EnemyPathCorrect(ei13);
                _enemyInfo.Add(ei13);

                EnemyInformation ei14 = new EnemyInformation();
                ei14.enemyStatus = ei14.get_MonsterAbility(EnemyInformation.MonsterType.m03, 16);
                ei14.enemy_path = new Vector2[] { new Vector2(4, 36), new Vector2(4, 40) };
                ei14 = ei14.EnemyPathCorrect(ei14);
                _enemyInfo.Add(ei14);
               
                EnemyInformation ei15 = new EnemyInformation();
                ei15.enemyStatus = ei15.get_MonsterAbility(EnemyInformation.MonsterType.m04, 8);
                // Second m04 entry. Its path spans second components 44 to 50 at first component
                // 20, the same span as ei11.
                ei15.enemy_path = new Vector2[] { new Vector2(20, 44), new Vector2(20, 50) };
                ei15 = ei15.EnemyPathCorrect(ei15);
                _enemyInfo.Add(ei15);

                EnemyInformation ei16 = new EnemyInformation();
                ei16.enemyStatus = ei16.get_MonsterAbility(EnemyInformation.MonsterType.m02, 12);
                // m02 entry spanning second components 36 to 40, the same span as ei14 one step
                // over.
                ei16.enemy_path = new Vector2[] { new Vector2(6, 36), new Vector2(6, 40) };
                ei16 = ei16.EnemyPathCorrect(ei16);
                _enemyInfo.Add(ei16);

                EnemyInformation ei17 = new EnemyInformation();
                ei17.enemyStatus = ei17.get_MonsterAbility(EnemyInformation.MonsterType.m03, 16);
                // Runs from second component 40 down to 36. ei18 just below uses the same span and
                // direction at first component 14.
                ei17.enemy_path = new Vector2[] { new Vector2(12, 40), new Vector2(12, 36) };
                ei17 = ei17.EnemyPathCorrect(ei17);
                _enemyInfo.Add(ei17);

                EnemyInformation ei18 = new EnemyInformation();
                ei18.enemyStatus = ei18.get_MonsterAbility(EnemyInformation.MonsterType.m03, 16);
                ei18.enemy_path = new Vector2[] { new Vector2(14, 40), new Vector2(14, 36) };
                ei18 = ei18.EnemyPathCorrect(ei18);
                _enemyInfo.Add(ei18);

                EnemyInformation ei19 = new EnemyInformation();
                ei19.enemyStatus = ei19.get_MonsterAbility(EnemyInformation.MonsterType.m03, 16);
                // Changes the first component from 18 to 22 at second component 40.
                ei19.enemy_path = new Vector2[] { new Vector2(18, 40), new Vector2(22, 40) };
                ei19 = ei19.EnemyPathCorrect(ei19);
                _enemyInfo.Add(ei19);

                EnemyInformation ei20 = new EnemyInformation();
                ei20.enemyStatus = ei20.get_MonsterAbility(EnemyInformation.MonsterType.m03, 16);
                // The shortest path in the list: the first component changes by only 2, from 12 to
                // 14.
                ei20.enemy_path = new Vector2[] { new Vector2(12, 19), new Vector2(14, 19) };
                ei20 = ei20.EnemyPathCorrect(ei20);
                _enemyInfo.Add(ei20);


                EnemyInformation ei2 = new EnemyInformation();
                ei2.enemyStatus = ei2.get_MonsterAbility(EnemyInformation.MonsterType.m01, 12);
                // Added after ei20 despite its name. Its path changes the second component by 5,
                // from 24 to 29.
                ei2.enemy_path = new Vector2[] { new Vector2(22, 24), new Vector2(22, 29) };
                ei2 = ei2.EnemyPathCorrect(ei2);
                _enemyInfo.Add(ei2);

                EnemyInformation ei21 = new EnemyInformation();
                ei21.enemyStatus = ei21.get_MonsterAbility(EnemyInformation.MonsterType.m01, 12);
                // Also a five-step span, from second component 23 to 28, at first component 4.
                ei21.enemy_path = new Vector2[] { new Vector2(4, 23), new Vector2(4, 28) };
                ei21 = ei21.EnemyPathCorrect(ei21);
                _enemyInfo.Add(ei21);

                EnemyInformation ei22 = new EnemyInformation();
                // One of the two m03 entries given 15 instead of the 16 used by the other m03
                // entries.
                ei22.enemyStatus = ei22.get_MonsterAbility(EnemyInformation.MonsterType.m03, 15);
                ei22.enemy_path = new Vector2[] { new Vector2(8, 29), new Vector2(12, 29) };
                ei22 = ei22.EnemyPathCorrect(ei22);
                _enemyInfo.Add(ei22);

                EnemyInformation ei23 = new EnemyInformation();
                ei23.enemyStatus = ei23.get_MonsterAbility(EnemyInformation.MonsterType.m03, 15);
                // The other m03 entry with 15. It shares second component 29 with ei22 but runs
                // from first component 20 down to 16.
                ei23.enemy_path = new Vector2[] { new Vector2(20, 29), new Vector2(16, 29) };
                ei23 = ei23.EnemyPathCorrect(ei23);
                _enemyInfo.Add(ei23);

                EnemyInformation ei24 = new EnemyInformation();
                ei24.enemyStatus = ei24.get_MonsterAbility(EnemyInformation.MonsterType.m02, 12);
                // The last entry added, at index 24 of the list.
                ei24.enemy_path = new Vector2[] { new Vector2(12, 32), new Vector2(16, 32) };
                ei24 = ei24.EnemyPathCorrect(ei24);
                _enemyInfo.Add(ei24);
            }
            /// <summary>
            /// Returns the list itself, the same one on every call, not a copy. Adding, removing or
            /// replacing entries through it changes what this Enemy holds for every other caller.
            /// </summary>
            public List<EnemyInformation> get_EnemyInfomation()
            {
                return _enemyInfo;
            }

        }

    }
}
