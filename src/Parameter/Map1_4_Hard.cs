/*
 * Holds the fixed data for one stage: a grid of digit strings and a list of 34 enemy setups, each
 * built inside a nested class. Map fills a 90-row string array in its constructor and hands it out
 * through get_map. Enemy fills a list in its constructor. For each entry it creates an
 * EnemyInformation, sets its status from a monster type and a number, gives it a two-point path,
 * passes it through EnemyPathCorrect and appends the result. The two nested classes share no
 * state. Each new Map builds a new array and each new Enemy builds a new list, so the data must be
 * read through an instance.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;

namespace Parameter
{
    /// <summary>
    /// Has no fields or methods of its own and only groups the nested Map and Enemy classes.
    /// Callers reach the data as Map1_4_Hard.Map and Map1_4_Hard.Enemy, and never instantiate the
    /// outer class for anything.
    /// </summary>
    public class Map1_4_Hard
    {

        /* マップ設定 */
        public class Map
        {
            /// <summary>
            /// Stays null until the constructor runs, and the constructor is the only place that
            /// assigns it. Nothing in the class changes it afterwards, but get_map hands out the
            /// same array object, so outside code can still alter its rows.
            /// </summary>
            private string[] _map;

            /// <summary>
            /// Builds the grid as a literal with 90 strings, each exactly 56 characters of digits.
            /// Rows 1 to 18 and the last three rows are all zeros, and the non-zero digits appear
            /// in the rows between them. Any code that reads a character by row and column relies
            /// on every row keeping that same 56-character width. Adding, removing or shortening a
            /// row shifts every position read after it.
            /// </summary>
            public Map()
            {
                // Row order is significant: the first string is element 0, so a row's index is its
                // position in this list counted from zero. For example, the first non-zero row,
                // which begins "00000202020200", is the 19th string and sits at index 18.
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
"00000000000002020000020200000000030300000303000000000101",
"00000000000002020000020200000000000000000000000000000101",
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
"00000000000000000000000000000000000000000000000000000000"
                };
            }
            /// <summary>
            /// Returns the field itself rather than a copy, because arrays are reference types.
            /// Every caller of one Map instance therefore sees the same 90 strings. Replacing an
            /// element through the returned array changes what later calls to get_map return. The
            /// strings themselves are immutable, so only whole-row replacement can alter the grid.
            /// </summary>
            public string[] get_map()
            {
                // If the constructor has run, the result is never null. It always has 90 elements
                // in the order they were written.
                return _map;
            }
        }
        /* マップ設定完了 */

        /* 敵配置コード */
        public class Enemy
        {
            /// <summary>
            /// Initialised at its declaration, so the list exists before the constructor body
            /// begins adding to it. It starts empty, and the constructor appends exactly 34 entries
            /// in the order numbered by the Japanese comments. An index into the list therefore
            /// matches the entry number minus one. For example, entry 12 is element 11.
            /// </summary>
            List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();

            /// <summary>
            /// Repeats one four-step recipe for each of 34 entries: new object, status, path,
            /// correction, append. Across all entries, m02 is used 19 times, m03 10 times, m01 4
            /// times and m04 once. The second argument to get_MonsterAbility follows the type in
            /// every case: 25 with m01 or m02, 30 with m03, and 16 with m04.
            /// </summary>
            public Enemy()
            {
                /* １ */
                EnemyInformation eI = new EnemyInformation();
                // get_MonsterAbility is called on the fresh instance, and its result is stored in
                // enemyStatus. Setting the status before the path means both fields are filled by
                // the time EnemyPathCorrect receives the object.
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m02,
                                    25);
                // Every path in this constructor has exactly two points that share either x or y,
                // so each enemy moves along a straight horizontal or vertical segment. Here both
                // points have y = 75, and x runs from 8 down to 2, a span of 6. The first point
                // has the larger x, so point order is kept as written rather than sorted.
                eI.enemy_path = new Vector2[]{
                    new Vector2(8f,75f),
                    new Vector2(2f,75f)
                };
                // The return value replaces eI, so the object appended on the next line is
                // whatever EnemyPathCorrect hands back, not necessarily the one built above.
                // Skipping the assignment would append the uncorrected object.
                eI = eI.EnemyPathCorrect(eI);
                // A new EnemyInformation is created before each entry because List.Add stores the
                // reference. Reusing one object would leave the list holding 34 references to the
                // last configuration.
                _enemyInfo.Add(eI);

                /* ２ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m02,
                                    25);
                // A horizontal path at y = 78 that runs upward in x, from 18 to 24, a span of 6.
                // This direction is the opposite of entry 1.
                eI.enemy_path = new Vector2[]{
                    new Vector2(18f,78f),
                    new Vector2(24f,78f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ３ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m02,
                                    25);
                // The first vertical path: x stays at 20 while y goes from 72 to 76, a span of 4.
                eI.enemy_path = new Vector2[]{
                    new Vector2(20f,72f),
                    new Vector2(20f,76f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ４ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m02,
                                    25);
                eI.enemy_path = new Vector2[]{
                    new Vector2(4f,77f),
                    new Vector2(10f,77f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ５ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m02,
                                    25);
                eI.enemy_path = new Vector2[]{
                    new Vector2(10f,82f),
                    new Vector2(16f,82f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ６ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m02,
                                    25);
                eI.enemy_path = new Vector2[]{
                    new Vector2(0f,70f),
                    new Vector2(6f,70f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ７ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m02,
                                    25);
                eI.enemy_path = new Vector2[]{
                    new Vector2(20f,61f),
                    new Vector2(20f,65f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ８ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m02,
                                    25);
                eI.enemy_path = new Vector2[]{
                    new Vector2(10f,63f),
                    new Vector2(6f,63f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ９ */
                eI = new EnemyInformation();
                // Entry 9 is the first to use m01 instead of m02. The second argument is still 25,
                // the same as for m02.
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m01,
                                    25);
                eI.enemy_path = new Vector2[]{
                    new Vector2(0f,65f),
                    new Vector2(4f,65f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* １０ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m01,
                                    25);
                eI.enemy_path = new Vector2[]{
                    new Vector2(0f,55f),
                    new Vector2(6f,55f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* １１ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m02,
                                    25);
                eI.enemy_path = new Vector2[]{
                    new Vector2(10f,57f),
                    new Vector2(14f,57f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* １２ */
                eI = new EnemyInformation();
                // Entry 12 is the first m03. It pairs the type with 30, which every later m03
                // entry repeats.
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m03,
                                    30);
                eI.enemy_path = new Vector2[]{
                    new Vector2(4f,52f),
                    new Vector2(10f,52f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* １３ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m03,
                                    30);
                // The x value decreases from 16 to 8, a span of 8 along y = 48, the longest
                // horizontal run so far.
                eI.enemy_path = new Vector2[]{
                    new Vector2(16f,48f),
                    new Vector2(8f,48f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* １４ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m02,
                                    25);
                eI.enemy_path = new Vector2[]{
                    new Vector2(20f,45f),
                    new Vector2(20f,49f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* １５ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m02,
                                    25);
                eI.enemy_path = new Vector2[]{
                    new Vector2(26f,45f),
                    new Vector2(26f,49f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* １６ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m02,
                                    25);
                eI.enemy_path = new Vector2[]{
                    new Vector2(10f,44f),
                    new Vector2(16f,44f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* １７ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m02,
                                    25);
                eI.enemy_path = new Vector2[]{
                    new Vector2(16f,41f),
                    new Vector2(22f,41f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* １８ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m02,
                                    25);
                eI.enemy_path = new Vector2[]{
                    new Vector2(4f,36f),
                    new Vector2(10f,36f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* １９ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m02,
                                    25);
                // Entries 19 to 24 share the y range 27 to 31 at x = 6, 8, 10, 16, 18 and 20.
                // Entries 20 and 22 list the points as 31 then 27, while the others list 27 then
                // 31. The point order is kept, so neighbouring enemies do not all start at the
                // same end.
                eI.enemy_path = new Vector2[]{
                    new Vector2(6f,27f),
                    new Vector2(6f,31f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ２０ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m02,
                                    25);
                // The reversed order compared with entry 19, from y = 31 to 27, is the only
                // difference between these two neighbouring paths apart from x.
                eI.enemy_path = new Vector2[]{
                    new Vector2(8f,31f),
                    new Vector2(8f,27f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ２１ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m03,
                                    30);
                eI.enemy_path = new Vector2[]{
                    new Vector2(10f,27f),
                    new Vector2(10f,31f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ２２ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m02,
                                    25);
                eI.enemy_path = new Vector2[]{
                    new Vector2(16f,31f),
                    new Vector2(16f,27f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ２３ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m03,
                                    30);
                eI.enemy_path = new Vector2[]{
                    new Vector2(18f,27f),
                    new Vector2(18f,31f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ２４ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m02,
                                    25);
                eI.enemy_path = new Vector2[]{
                    new Vector2(20f,27f),
                    new Vector2(20f,31f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ２５ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m02,
                                    25);
                eI.enemy_path = new Vector2[]{
                    new Vector2(6f,23f),
                    new Vector2(2f,23f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ２６ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m03,
                                    30);
                // A vertical m03 path at x = 20 that spans y from 19 to 23. This is the smallest y
                // used by any entry, tied with entry 27.
                eI.enemy_path = new Vector2[]{
                    new Vector2(20f,19f),
                    new Vector2(20f,23f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ２７ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m03,
                                    30);
                eI.enemy_path = new Vector2[]{
                    new Vector2(8f,19f),
                    new Vector2(14f,19f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ２８ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m03,
                                    30);
                // Entries 28 and 29 sit side by side at x = 16 and x = 14 over the same y range,
                // 65 to 68. That gives a span of 3, shorter than the usual 4.
                eI.enemy_path = new Vector2[]{
                    new Vector2(16f,65f),
                    new Vector2(16f,68f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ２９ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m03,
                                    30);
                eI.enemy_path = new Vector2[]{
                    new Vector2(14f,65f),
                    new Vector2(14f,68f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ３０ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m03,
                                    30);
                // Entries 30 and 31 form another side-by-side pair of m03 enemies, at x = 24 and x
                // = 22, both covering y from 56 to 60.
                eI.enemy_path = new Vector2[]{
                    new Vector2(24f,56f),
                    new Vector2(24f,60f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ３１ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m03,
                                    30);
                eI.enemy_path = new Vector2[]{
                    new Vector2(22f,56f),
                    new Vector2(22f,60f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ３２ */
                eI = new EnemyInformation();
                // The only m04 entry and the only one whose second argument is 16. Its path runs
                // along y = 51 from x = 16 to x = 24, a span of 8.
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m04,
                                    16);
                eI.enemy_path = new Vector2[]{
                    new Vector2(16f,51f),
                    new Vector2(24f,51f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ３３ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m01,
                                    25);
                // Entries 33 and 34 are the last two m01 entries. Their vertical paths span only
                // 2, here from y = 38 to 40, the shortest in the list.
                eI.enemy_path = new Vector2[]{
                    new Vector2(8f,38f),
                    new Vector2(8f,40f)
                };
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);

                /* ３４ */
                eI = new EnemyInformation();
                eI.enemyStatus = eI.get_MonsterAbility(EnemyInformation.MonsterType.m01,
                                    25);
                // A vertical path at x = 18 from y = 37 to 39. Across all 34 entries, x stays
                // within 0 to 26 and y within 19 to 82.
                eI.enemy_path = new Vector2[]{
                    new Vector2(18f,37f),
                    new Vector2(18f,39f)
                };
                // The last correction call. After the next line the list holds its final 34
                // entries, and the class adds no more.
                eI = eI.EnemyPathCorrect(eI);
                _enemyInfo.Add(eI);
            }
            /// <summary>
            /// Returns the field itself rather than a copy, because List is a reference type. Every
            /// caller of one Enemy instance gets the same list in construction order. Adding,
            /// removing or reordering items through the result changes what later calls return.
            /// </summary>
            public List<EnemyInformation> get_EnemyInfomation()
            {
                // After construction, the count is 34 and the list is never null. An Enemy built
                // again starts from a new empty list and refills it.
                return _enemyInfo;
            }
        }
        /* 敵配置 */
    }
}
