/*
 * Holds fixed data for one stage in two nested classes: Map provides an array of digit strings and
 * Enemy provides a list of enemy records. Each constructor builds its data from literals, so every
 * new instance starts with its own array or list. The getters return that same array or list, not
 * a copy. Enemy builds each record the same way: it sets a status from a monster type and a
 * number, gives the record a two-point path, passes it through EnemyPathCorrect and stores what
 * comes back. The outer class holds no state of its own.
 */
using System.Collections.Generic;

using Sce.PlayStation.Core;

namespace Parameter
{
    /// <summary>
    /// Has no fields and an empty constructor, so it only groups Map and Enemy. Both nested classes
    /// are public and can be created without an outer instance, for example new Map2_6_Hard.Map().
    /// </summary>
    public class Map2_6_Hard
    {
        /// <summary>
        /// Nothing is set up here, so creating the outer object has no effect on the data held by
        /// Map or Enemy.
        /// </summary>
        public Map2_6_Hard()
        {
        }

        /// <summary>
        /// Wraps one string array that is filled in the constructor; no member of this class
        /// changes it afterwards.
        /// </summary>
        public class Map
        {
            /// <summary>
            /// readonly only stops the field from being pointed at a different array after
            /// construction. Anyone holding the reference from get_map can still replace the
            /// array's elements.
            /// </summary>
            private readonly string[] _map;

            /// <summary>
            /// Each construction allocates a new array from the literal below, so two Map instances
            /// never share one array object, even though their contents start out identical.
            /// </summary>
            public Map()
            {
                // The strings are written at a common width and contain only digit characters,
                // most of them zeros. This literal is the only source of the data, so changing a
                // character here changes what every new Map returns. A string's array index is its
                // only position, so the order of the strings must be kept.
                this._map = new string[]{"00000000000000000000000000000000000000000000000000000000",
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
                            "00000000000000000404040404040505040404040404000000000000",
                            "00000000000000000000040404040404040404040000000000000000",
                            "00000000000000000000040400000000000004040000000000000000",
                            "00000000000002020404040400000000000004040404020200000000",
                            "00000000000000000404000000000000000000000404000000000000",
                            "00000000000000000404000000000000000000000404000000000000",
                            "00000000000002020404000000000606000000000404020200000000",
                            "00000000000000000404040404040404040404040404000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000000000404040403030303030304040404000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "01010101000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000002020000000003030303",
                            "00000000000000000000000000000000020200000404040400000000",
                            "00000303000000000000000000000000000000000000000000000000",
                            "00000303000004040000040400000000000000000000000000000000",
                            "00000303000004040505040400000000000000000000000000000000",
                            "00000404000000000000000000000000000000000000000000000000",
                            "00000404000000000000000000000404000004040000000000000000",
                            "00000404000000000000000000000404050504040000000000000000",
                            "00000000000000000000000000000000000000000000000001010101",
                            "00000000040400000404000000000000000000000000000000000000",
                            "03030303040400000404000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "04040404000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000004040000040400000000000004040000040400000000",
                            "04040000000004040404040400000000000004040404040400000000",
                            "00000000000000000000000000000000000000000000000002020202",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000303000000000000000000000000000000000000000000000000",
                            "00000303000000000000000000000000000000000000000003030303",
                            "00000000000000000000000002020202000000000000000000000000",
                            "00000505000000000000050503030303050500000000000000000000",
                            "00000404000000000000000000000000000000000000000000000000",
                            "00000404000000000000000000000000000000000000000000000000",
                            "00000404000000000000000000000000000000000000000000000000",
                            "00000404000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000404020200000000000000000000000000000101010104040404",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000040404040404",
                            "04040404010100000000000004040404000000000000000000000000",
                            "02020303000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000003030303",
                            "00000000000000000000000000000000040403030000020202020202",
                            "02020303040400000000000000000000000000030000020202020202",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "02020000000000000000000000000000000000000000000002020202",
                            "02020000000000000000000000000000000000000000000000000000",
                            "04040000010101010101000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000",
                            "00000000000000000000000000000000000000000000000000000000"};
            }

            /// <summary>
            /// Returns the field itself rather than a copy. A caller that writes into the array
            /// changes this instance's data for every later caller, and only a newly constructed
            /// Map has the untouched contents.
            /// </summary>
            public string[] get_map()
            {
                return this._map;
            }
        }

        /// <summary>
        /// Builds its whole list in the constructor and exposes it through get_EnemyInfomation; it
        /// has no other behaviour.
        /// </summary>
        public class Enemy
        {
            /// <summary>
            /// Initialized at the declaration, so the list already exists and is empty before the
            /// constructor body adds to it. readonly keeps the same list object for the life of the
            /// instance.
            /// </summary>
            private readonly List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();

            /// <summary>
            /// The 33 blocks below run in sequence and each repeats the same steps on a new
            /// EnemyInformation. The list order therefore matches the numbered comments, from the
            /// first record to the thirty-third.
            /// </summary>
            public Enemy()
            {
                // 1つ目
                EnemyInformation tmpMonster = new EnemyInformation();
                // get_MonsterAbility is called on the record that will receive its result as
                // enemyStatus. In this list each type is always paired with the same number: m01
                // and m02 with 25, m03 with 30, m04 with 16.
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m01,25);
                // Every path in this constructor has exactly two points, and the two points always
                // share one coordinate. Here y stays at 74 while x goes from 8 to 10, a span of 2
                // along x.
                tmpMonster.enemy_path = new Vector2[]{new Vector2(8,74),
                    new Vector2(10,74)};
                // The return value replaces tmpMonster, so the list receives whatever
                // EnemyPathCorrect hands back, which need not be the object passed in. In every
                // block the order is status, then path, then this call, then Add.
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                // Add stores a reference to the record. tmpMonster is then pointed at a new
                // record, so the next block does not touch the entry stored here.
                this._enemyInfo.Add(tmpMonster);

                // 2つ目
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m01,25);
                // The start x (14) is larger than the end x (12), so this path runs toward smaller
                // x. Pairs are stored in the order written, not sorted.
                tmpMonster.enemy_path = new Vector2[]{new Vector2(14,74),
                    new Vector2(12,74)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 3つ目
                tmpMonster = new EnemyInformation();
                // First m02 record, paired with 25. Its path stays on y 80 while x goes from 10 to
                // 14, a span of 4.
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
                tmpMonster.enemy_path = new Vector2[]{new Vector2(10,80),
                    new Vector2(14,80)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 4つ目
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
                // Another descending pair: on y 77, x runs from 18 down to 12, a span of 6.
                tmpMonster.enemy_path = new Vector2[]{new Vector2(18,77),
                    new Vector2(12,77)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 5つ目
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m01,25);
                tmpMonster.enemy_path = new Vector2[]{new Vector2(6,72),
                    new Vector2(12,72)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 6つ目
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m01,25);
                // First path where x stays fixed (at 4) and y changes, from 54 to 58, a span of 4.
                // The list mixes both orientations.
                tmpMonster.enemy_path = new Vector2[]{new Vector2(4,54),
                    new Vector2(4,58)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 7つ目
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
                // Records six to eight form parallel paths at x 4, 6 and 8, each spanning y 54 to
                // 58.
                tmpMonster.enemy_path = new Vector2[]{new Vector2(6,54),
                    new Vector2(6,58)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 8つ目
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
                tmpMonster.enemy_path = new Vector2[]{new Vector2(8,54),
                    new Vector2(8,58)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 9つ目
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
                // Records nine to eleven repeat that layout at x 18, 20 and 22 over y 55 to 59,
                // shifted one unit in y from the first group.
                tmpMonster.enemy_path = new Vector2[]{new Vector2(18,55),
                    new Vector2(18,59)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 10つ目
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m01,25);
                tmpMonster.enemy_path = new Vector2[]{new Vector2(20,55),
                    new Vector2(20,59)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 11つ目
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m01,25);
                tmpMonster.enemy_path = new Vector2[]{new Vector2(22,55),
                    new Vector2(22,59)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 12つ目
                tmpMonster = new EnemyInformation();
                // First m04 record, and m04 is the only type paired with 16. Records twelve and
                // thirteen share the y range 62 to 66, at x 14 and 10.
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m04,16);
                tmpMonster.enemy_path = new Vector2[]{new Vector2(14,62),
                    new Vector2(14,66)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 13つ目
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m04,16);
                tmpMonster.enemy_path = new Vector2[]{new Vector2(10,62),
                    new Vector2(10,66)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 14つ目
                tmpMonster = new EnemyInformation();
                // First m03 record, paired with 30. Its path is horizontal along y 55, from x 10
                // to 16.
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m03,30);
                tmpMonster.enemy_path = new Vector2[]{new Vector2(10,55),
                    new Vector2(16,55)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 15つ目
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
                // This path spans only 3 units (y 49 to 52), against 4 for most of its neighbours,
                // so path length varies per record.
                tmpMonster.enemy_path = new Vector2[]{new Vector2(4,49),
                    new Vector2(4,52)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 16つ目
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
                tmpMonster.enemy_path = new Vector2[]{new Vector2(12,48),
                    new Vector2(12,52)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 17つ目
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m01,25);
                // Records sixteen to eighteen run side by side at x 12, 14 and 16, each over y 48
                // to 52.
                tmpMonster.enemy_path = new Vector2[]{new Vector2(14,48),
                    new Vector2(14,52)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 18つ目
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m01,25);
                tmpMonster.enemy_path = new Vector2[]{new Vector2(16,48),
                    new Vector2(16,52)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 19つ目
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
                tmpMonster.enemy_path = new Vector2[]{new Vector2(12,38),
                    new Vector2(12,42)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 20
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
                // Records twenty and twenty-one span y 38 to 41, 3 units, while record nineteen
                // above spans 38 to 42.
                tmpMonster.enemy_path = new Vector2[]{new Vector2(20,38),
                    new Vector2(20,41)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 21
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m01,25);
                tmpMonster.enemy_path = new Vector2[]{new Vector2(22,38),
                    new Vector2(22,41)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 22
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m03,30);
                tmpMonster.enemy_path = new Vector2[]{new Vector2(4,36),
                    new Vector2(4,40)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 23つ目
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m03,30);
                // y is fixed at 34 while x runs from 4 to 10, a span of 6.
                tmpMonster.enemy_path = new Vector2[]{new Vector2(4,34),
                    new Vector2(10,34)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 24つ目
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m03,30);
                // Records twenty-four to twenty-six step by 2 in both axes: x is 4, 2 and 0 while
                // the start y is 18, 20 and 22, and each spans 4 in y.
                tmpMonster.enemy_path = new Vector2[]{new Vector2(4,18),
                    new Vector2(4,22)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 25
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m03,30);
                tmpMonster.enemy_path = new Vector2[]{new Vector2(2,20),
                    new Vector2(2,24)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 26
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m03,30);
                // x 0 is the smallest x in the list, and no path uses a negative coordinate.
                // Across all records x stays within 0 to 24 and y within 18 to 80.
                tmpMonster.enemy_path = new Vector2[]{new Vector2(0,22),
                    new Vector2(0,26)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 27
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m03,30);
                // Descending again: on y 28, x runs from 6 down to 2, a span of 4.
                tmpMonster.enemy_path = new Vector2[]{new Vector2(6,28),
                    new Vector2(2,28)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 28
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m04,16);
                // The last m04 record. Its x of 24 is the largest x in the list.
                tmpMonster.enemy_path = new Vector2[]{new Vector2(24,21),
                    new Vector2(24,25)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 29
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m03,30);
                // This m03 path spans 5 units, from y 72 to 77, at x 20.
                tmpMonster.enemy_path = new Vector2[]{new Vector2(20,72),
                    new Vector2(20,77)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 30
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m01,25);
                // Horizontal path on y 66 from x 2 to 8, a span of 6.
                tmpMonster.enemy_path = new Vector2[]{new Vector2(2,66),
                    new Vector2(8,66)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 31
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
                // Another 5-unit span, from y 56 to 61, along x 0.
                tmpMonster.enemy_path = new Vector2[]{new Vector2(0,56),
                    new Vector2(0,61)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 32
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m03,30);
                // Vertical at x 6 from y 46 to 50. It overlaps the y range of records sixteen to
                // eighteen but sits at a different x.
                tmpMonster.enemy_path = new Vector2[]{new Vector2(6,46),
                    new Vector2(6,50)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                this._enemyInfo.Add(tmpMonster);

                // 33
                tmpMonster = new EnemyInformation();
                tmpMonster.enemyStatus = tmpMonster.get_MonsterAbility(EnemyInformation.MonsterType.m02,25);
                // The final path descends along y 31 from x 20 to 12. Its span of 8 is the longest
                // in the list.
                tmpMonster.enemy_path = new Vector2[]{new Vector2(20,31),
                    new Vector2(12,31)};
                tmpMonster = tmpMonster.EnemyPathCorrect(tmpMonster);
                // This is the last Add; once it runs the list holds 33 records. Adding or removing
                // a block changes that count and shifts the index of every record after it.
                this._enemyInfo.Add(tmpMonster);
            }

            /// <summary>
            /// Returns the field itself, so each call hands back the same live list. Adding,
            /// removing or reordering entries through it changes this Enemy's data for all later
            /// callers.
            /// </summary>
            public List<EnemyInformation> get_EnemyInfomation()
            {
                return this._enemyInfo;
            }
        }
    }
}
