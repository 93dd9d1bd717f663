/*
 * Holds fixed data for one stage: a grid of digit strings and a list of enemy definitions, each
 * built in full by a parameterless constructor. Map fills a 91-row string array once and hands
 * that same array out through get_map. Enemy builds 37 EnemyInformation entries. Each entry gets a
 * monster type and a number from get_MonsterAbility, then a gold value of 40, then a two-point
 * path, and is passed through EnemyPathCorrect before it is added. The two nested classes share no
 * state and neither do their instances, so each new Map or Enemy starts from freshly built data.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;

namespace Parameter
{
    /// <summary>
    /// Only a container for the two nested classes; it has no fields or methods of its own, so
    /// callers create Map3_2_Hard.Map and Map3_2_Hard.Enemy directly.
    /// </summary>
    public class Map3_2_Hard
    {
        /// <summary>
        /// マップパラメータ(配列)
        /// </summary>
        public class Map
        {
            /// <summary>
            /// Stores the grid as one string per row, indexed from 0 at the top, as the trailing
            /// //0 to //90 labels show; it is assigned only in the constructor.
            /// </summary>
            string[] _map;
            /// <summary>
            /// Builds the array on every construction, so two Map instances never share rows;
            /// nothing is read from outside, so the result is the same each time.
            /// </summary>
            public Map()
            {
                // There are 91 rows of 56 characters each. Rows 0 to 22 and several later rows are
                // all '0'. Every non-zero digit in the data sits in a pair of equal digits
                // starting at an even position, for example "0202" or "0505", so each row reads as
                // 28 two-character groups; keeping that width and alignment when editing keeps the
                // rows consistent with each other.
                _map =
                new string[]
                {
"00000000000000000000000000000000000000000000000000000000",//0
"00000000000000000000000000000000000000000000000000000000",//1
"00000000000000000000000000000000000000000000000000000000",//2
"00000000000000000000000000000000000000000000000000000000",//3
"00000000000000000000000000000000000000000000000000000000",//4
"00000000000000000000000000000000000000000000000000000000",//5
"00000000000000000000000000000000000000000000000000000000",//6
"00000000000000000000000000000000000000000000000000000000",//7
"00000000000000000000000000000000000000000000000000000000",//8
"00000000000000000000000000000000000000000000000000000000",//9
"00000000000000000000000000000000000000000000000000000000",//10
"00000000000000000000000000000000000000000000000000000000",//11
"00000000000000000000000000000000000000000000000000000000",//12
"00000000000000000000000000000000000000000000000000000000",//13
"00000000000000000000000000000000000000000000000000000000",//14
"00000000000000000000000000000000000000000000000000000000",//15
"00000000000000000000000000000000000000000000000000000000",//16
"00000000000000000000000000000000000000000000000000000000",//17
"00000000000000000000000000000000000000000000000000000000",//18
"00000000000000000000000000000000000000000000000000000000",//19
"00000000000000000000000000000000000000000000000000000000",//20
"00000000000000000000000000000000000000000000000000000000",//21
"00000000000000000000000000000000000000000000000000000000",//22
"00000202020200000404040401010101040404040000020202020000",//23
"00000000000000000404000000000000000004040000000000000000",//24
"00000000000000000404000000000000000004040000000000000000",//25
"00000000000000000404000000000606000004040000000000000000",//26
"00000000000000000404040404040404040404040000000000000000",//27
"00000000000000000404000000000000000004040000000000000000",//28
"04040505040404040404000000000000000004040404040405050404",//29
"00000000000000000404000003030303000004040000000000000000",//30
"00000000000000000404000000000000000004040000000000000000",//31
"00000000000000000000000000000000000000000000000000000000",//32
"00000000000000000000000003030300000300000000000000000000",//33
"00000000000000000000000000000000000000000000000000000000",//34
"00000000000000000000000000000000000000000000000000000000",//35
"00000000000000000000000000000000000000000000000000000000",//36
"02020202000000000000000001010101000000000000020202020303",//37
"00000000000000000000000000000000000000000000000000000000",//38
"00000000000000000000000000000000000000000000000000000000",//39
"00000000000000000000000000000000000000000000000000000000",//40
"00000000000000000000000000000000000000000000000000000000",//41
"00000000000000000000000000000000000000000000000000000000",//42
"00000000000000000000000002020202000000000000000000000303",//43
"00000000000000000101010102020202000000000000000000000303",//44
"00000000010101010101010100000000000000000000000000000404",//45
"00000000010101010000000000000000000000000202020200000404",//46
"00000000000000000000000000000000030302020202020200000404",//47
"00000000000000000000000000000303030302020000000000000000",//48
"00000000000000000000000005050303000000000000000000000000",//49
"00000000000000000000000000000000000000000000000000000000",//50
"00000000000000000000000000000000000000000000000000000000",//51
"00000000000000000000000000000000000000000000000000000000",//52
"00000000000000000000010101010101010100000000000000000000",//53
"02020202000000000000000000000000000000000000000002020202",//54
"00000000000000000000000000000000000000000000000000000000",//55
"00000000000000000000000003030303000000000000000000000000",//56
"00000000000000000000000000000000000000000000000000000000",//57
"00000000000000000000000000000000000000000000000000000000",//58
"00000000000000000000000000000000020201010101000000000303",//59
"03030000000000000000000000000000000000000000000000000000",//60
"03030000000001010101020200000000000000000000000000000000",//61
"03030000000000000000000000000000000000000000000000000000",//62
"00000000000000000000000000000000000000000000000000000000",//63
"00000000000000000000000000000000000000000000000000000000",//64
"00000000000000000000000000000000000000000000000000000000",//65
"00000000000000000000020202020000020202020000000000000000",//66
"00000101020200000000020202020000020202020000000000000404",//67
"00000000000000000000000000000000000000000000000000000000",//68
"00000000000000000000000000000000000000000000000000000000",//69
"00000404000000000000000000000000000000000000000000000000",//70
"00000404000000000000000000000000000000000000000000000000",//71
"00000404000000000000000000000000000000000000000000000000",//72
"00000101000000000202020200000000000002020202000000000000",//73
"00000101000000000202010100000000000001010202000000000000",//74
"00000101000000000000010100000000000001010000000000000202",//75
"00000000000000000000010100000000000001010000000000000202",//76
"00000000000000000000020200000000000002020000000000000000",//77
"00000000000000000000000000000000000000000000000000000000",//78
"00000000000000000000000000000000000000000000000000000000",//79
"00000000000000000000000000000000000000000000000000000000",//80
"00000000000000000000000000000000000000000000000000000000",//81
"00000000000000000000000000000000000000000202020200000303",//82
"00000202020202020000000000000000000000000000000000000000",//83
"00000000000000000000000000000000000000000000000000000000",//84
"00000000000000000000000000000000000000000000000000000000",//85
"00000000000000000000000000000000000000000101010100000000",//86
"00000000000000000000000000000000000000000000000000000000",//87
"00000000000000000000000000000000000000000000000000000000",//88
"00000000000000000000000000000000000000000000000000000000",//89
"00000000000000000000000000000000000000000000000000000000"//90
                };

            }

            /// <summary>
            /// Returns the field itself rather than a copy, because arrays are reference types; a
            /// caller that replaces an element changes this Map's grid for every other holder of
            /// the same reference.
            /// </summary>
            public string[] get_map()
            {
                // Never returns null, since the only constructor always assigns _map before any
                // method can be called.
                return _map;
            }
        }

        /// <summary>
        /// エネミーパラメータ
        /// </summary>
        public class Enemy
        {
            /// <summary>
            /// Filled once by the constructor and never cleared; the list order is the order of the
            /// Add calls below, so the first entry is the m02 at x 4 and the last is the m02 at x 0
            /// to 2.
            /// </summary>
            private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();

            /// <summary>
            /// Each block below follows the same four steps: create a new EnemyInformation, set its
            /// status from get_MonsterAbility, overwrite Gold with 40, then set a two-point
            /// enemy_path and pass the object through EnemyPathCorrect before adding it. In every
            /// entry m01 and m02 are requested with 25 and m03 with 30. All path coordinates fall
            /// between 0 and 26 in x and between 18 and 81 in y.
            /// </summary>
            public Enemy()
            {
                // One local variable is reused for every entry; each block starts with a fresh new
                // EnemyInformation, and without it the next block would modify and add the object
                // that is already in the list.
                EnemyInformation eInfo = new EnemyInformation();
                // The status is taken from the type-and-number lookup first, so any field set
                // afterwards, such as Gold on the next line, overrides what the lookup produced.
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // Every entry receives the same gold value; changing one enemy's reward means
                // changing only its own block.
                eInfo.enemyStatus.Gold = 40;
                {
                    // The inner braces only open a scope and change nothing at run time. Each path
                    // has exactly two points that share either x or y; here x stays 4 and y goes
                    // from 72 to 76, a vertical span of 4.
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(4f, 72f),
new Vector2(4f,76f)
                    };
                }
                // Called only after enemy_path and enemyStatus are set, so it receives the
                // filled-in object; the variable is then reassigned to whatever it returns, and
                // that returned object, not necessarily the original, is what gets added.
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                // Adds a reference, not a copy, which is why the next block must create a new
                // object rather than edit this one.
                _enemyInfo.Add(eInfo);
               
                // This entry mirrors the first one two units to the right but lists its points in
                // reverse order, from y 76 back to 72, so its first point is the lower end.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(6f, 76f),
new Vector2(6f,72f)
                    };
                }
               
                // Same correction step as above; the blank line before it has no effect.
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // First m01 entry; as with m02 it is requested with 25, while every m03 in this
                // list uses 30.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(22f,72f),
new Vector2(22f,76f)
                    };
                }
                
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Horizontal path: y stays at 81, and x goes from 10 to 16. The literals 10 and 16
                // are ints that convert implicitly to float, so Vector2(10, 81f) equals
                // Vector2(10f, 81f).
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(10,81f),
new Vector2(16,81f)
                    };
                }
                
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // First m03 entry, requested with 30; gold is still forced to 40, so the reward
                // does not follow from the higher number.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                eInfo.enemyStatus.Gold = 40;
                {
                    // Mixed literals again: 70 and 70f give the same float, so this path runs from
                    // x 4 to x 10 along y 70.
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(4f,70),
new Vector2(10,70f)
                    };
                }
            
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Mirror of the previous entry: it starts at x 22 and moves toward x 16 on the
                // same row, y 70.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(22f,70f),
new Vector2(16f,70f)
                    };
                }
              
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Vertical path at x 22 from y 63 to 67; its twin two blocks below uses x 6 over
                // the same y range.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(22, 63f),
new Vector2(22,67f)
                    };
                }
                
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(6,63f),
new Vector2(6,67f)
                    };
                }
         
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Two m03 entries side by side follow, at x 12 and x 14, both spanning y 56 to 60.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(12,56f),
new Vector2(12,60f)
                    };
                }
               
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(14,56f),
new Vector2(14,60f)
                    };
                }
    
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Horizontal path from x 2 to 8 at y 54; the blank line inside the block before
                // the closing brace changes nothing.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(2, 54f),
new Vector2(8,54f)
                    };

                }
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Starts at x 24 and runs back to x 18 on y 54, facing the previous entry from the
                // opposite side.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(24,54f),
new Vector2(18,54f)
                    };
                }
                
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Horizontal span of 6 units, from x 22 down to 16, at y 42.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(22,42f),
new Vector2(16,42f)
                    };
                }
                
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Path from x 8 to 14 at y 45; 8f and 45 are written in different literal styles
                // but produce ordinary float coordinates.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(8f,45),
new Vector2(14,45f)
                    };
                }
               
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Runs from x 22 to 18 at y 52, a span of 4 rather than the usual 6.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(22,52f),
new Vector2(18f,52f)
                    };
                }
               
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Runs from x 8 to 4 at y 52, on the same row as the previous entry.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(8,52),
new Vector2(4,52f)
                    };
                }
                
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(2,48f),
new Vector2(6,48f)
                    };
                }
                
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Four m03 entries follow in two rows, y 37 and y 39, each pair starting at
                // opposite ends and moving inward.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(4f,37),
new Vector2(10,37)
                    };
                }
              
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(20,37),
new Vector2(16,37)
                    };
                }
                
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // On y 39 the spans are 6 units, from 6 to 12 and from 20 to 14, while on y 37
                // they are 6 and 4 units.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(6,39f),
new Vector2(12,39f)
                    };
                }
             
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(20,39f),
new Vector2(14,39f)
                    };
                }
         
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Three entries share y 34: this one covers x 10 to 16, and the next two start at
                // x 0 and x 26 and move toward the middle.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(10,34f),
new Vector2(16,34f)
                    };
                }

                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Starts at x 0, the smallest x in the list, so a path may begin on the first
                // column value.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(0,34f),
new Vector2(6,34f)
                    };
                }
               
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Starts at x 26, the largest x used by any path in this list.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(26,34f),
new Vector2(20,34f)
                    };
                }
               
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Horizontal path from x 20 to 26 at y 30.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(20,30),
new Vector2(26,30f)
                    };
                }
               
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Reversed direction: it goes from x 6 to x 0 at y 24.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(6,24f),
new Vector2(0,24f)
                    };
                }
               
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // The smallest y in the list, 18, with x going from 20 to 26.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(20,18),
new Vector2(26,18f)
                    };
                }
                
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // A second group around y 72 to 78 starts here, with vertical paths at x 12 and
                // 16, each spanning 6 units.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(12,72),
new Vector2(12,78f)
                    };
                }
              
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(16,72),
new Vector2(16,78f)
                    };
                }
                
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Shortest vertical span in this group: x 14 from y 74 to 76, a length of 2.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(14f,74),
new Vector2(14f,76)
                    };
                }
              
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Three vertical paths follow at x 20, 14 and 8, each covering y 64 to 68.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(20,64),
new Vector2(20,68f)
                    };
                }
               
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(14f,64),
new Vector2(14f,68)
                    };
                }
              
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(8,64),
new Vector2(8,68f)
                    };
                }
               
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Short horizontal path of 2 units, from x 2 to 4 at y 60.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(2,60),
new Vector2(4,60f)
                    };
                }
            
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Reversed short path, from x 24 to 22 at y 58.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(24,58),
new Vector2(22,58f)
                    };
                }
              
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Vertical path at x 24 from y 45 to 49, a span of 4.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(24,45),
new Vector2(24,49f)
                    };
                }
               
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);

                // Last entry in the list: x 0 to 2 at y 44; anything added after it will appear at
                // the end of the returned list.
                eInfo = new EnemyInformation();
                eInfo.enemyStatus = eInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                eInfo.enemyStatus.Gold = 40;
                {
                    eInfo.enemy_path = new Vector2[]
                    {
new Vector2(0,44),
new Vector2(2,44f)
                    };
                }
              
                eInfo = eInfo.EnemyPathCorrect(eInfo);
                _enemyInfo.Add(eInfo);
            }
            
            /// <summary>
            /// Returns the list built by the constructor, holding the 37 entries in insertion
            /// order.
            /// </summary>
            public List<EnemyInformation> get_EnemyInfomation()
            {
                // The same List instance is returned on every call, so adding or removing entries
                // through it changes what later callers of this Enemy instance see; a new Enemy
                // rebuilds a fresh list.
                return _enemyInfo;
            }
        }
    }
}
