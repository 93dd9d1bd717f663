/*
 * Holds the fixed data for one level: a grid of digit strings and a list of 24 enemies. Each enemy
 * is built with a monster ability, a two-point path and a pass through EnemyPathCorrect. The two
 * nested classes share no state with each other or with the outer class. Each fills its data once
 * in its constructor and hands it back through a getter. Nothing here reads the grid or moves the
 * enemies; callers get the raw rows and the prepared EnemyInformation objects.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;

namespace Parameter
{
    /// <summary>
    /// Container only: it has no fields. Map and Enemy are nested types rather than inner
    /// instances, so callers can create them without a Map1_7 object, as new Map1_7.Map() and new
    /// Map1_7.Enemy().
    /// </summary>
    public class Map1_7
    {
        /// <summary>
        /// Does nothing. Building a Map1_7 creates no Map or Enemy and loads no level data.
        /// </summary>
        public Map1_7()
        {
        }

        /// <summary>
        /// Stores the level grid as text rows, in top-to-bottom order as written in the
        /// constructor. The class never parses or checks the rows. Changing a row's length or the
        /// number of rows only changes what get_map hands out, so any rules about size belong to
        /// the code that reads it.
        /// </summary>
        public class Map
        {
            /// <summary>
            /// Set once in the constructor and never reassigned. It holds 90 strings, and every row
            /// is made only of the digits 0 to 6.
            /// </summary>
            private string[] _map;

            /// <summary>
            /// Each new Map builds its own fresh array, so separate Map instances never share a
            /// grid.
            /// </summary>
            public Map()
            {
                    // Each row is one string of digits, and the first row in the literal is index
                    // 0. Edit cells by changing characters in place. Inserting or removing rows
                    // shifts the index of every row below, including rows that other data may
                    // refer to by number.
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
                        "00000000000000000101010101010101010101010000000000000000",
                        "00000000000000000101010101010101010101010000000000000000",
                        "00000000000000000303000000000000000003030000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "04040000000000000505000006060000000005050000000000000404",
                        "04040000000000000404040404040404040404040000000000000404",
                        "00000000000000000404040400000000040404040000000000000000",
                        "00000000000001010101010104040404010101010101000000000000",
                        "02020000000000000000000000000000000000000000000000000202",
                        "02020000000000000000000000000000000000000000000000000202",
                        "00000000000000000303030300000000030303030000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000002020202000000000000000002020202000000000000",
                        "01010000000000000000000000000000000000000000000000000101",
                        "01010000000000000000000000000000000000000000000000000101",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000101010101010000010101010000000000000000000000000000",
                        "00000000000000000000000000000000000000000000000001010101",
                        "00000101010101010000010101010000000000000000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000404000002020000020200000202000002020000000000000000",
                        "00000404000002020505020200000202050502020000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000000000000000000000000000000000003030101",
                        "00000404000000000000000000000000000000000000000003030000",
                        "00000404000000000000000000000000000000000000000003030505",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000303030300000000010101010000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000000000002020202020200000000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000000000002020202020200000000000002020000",
                        "00000202020200000000000000000000000000000000000002020000",
                        "00000202020200000000000000000000000000000000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000202010100000000000002020202000000000000",
                        "00000000020202020101010100000000000001010202020200000000",
                        "00000202000001010000000000000000000000000101020200000000",
                        "04040202010100000000000000000000000000000000010102020404",
                        "04040000000000000000000000000000000000000000000000000404",
                        "04040505000000000000010101010101010100000000000000000000",
                        "04040202000000000000000000000000000000000000000000000000",
                        "00000000000000000000000000000000000001010000010102020000",
                        "00000000000000000000000000000000000001010505010100000000",
                        "00000000000000000000000000000000000000000000000000000101",
                        "02020202010101010000000000000000000000000000000000000101",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000000000000000000000000000101020202020000",
                        "00000000000000000303030303030000000000000000020202020000",
                        "00000000000000000303030303030000000000000505020202020000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000101010101010000000000000000000000000000000000000000",
                        "00000101010101010000000000000000000000000000000000000000",
                        "00000000000000000000000000000000000000000000000002020202",
                        "00000000000000000000000000000000000000000000000003030303",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000000000000000000000000000000000000000000",
                        "00000000000000000000000000000000000000000000000000000000"
                };
            }

            /// <summary>
            /// Returns the field itself, not a copy. A caller that replaces an element changes the
            /// grid for every later caller of this same Map instance. The strings themselves cannot
            /// be edited, since .NET strings are immutable.
            /// </summary>
            public string[] get_map()
            {
                return this._map;
            }
        }

        /// <summary>
        /// Builds the enemy list for the level in a fixed order. It makes 24 entries: 9 of m02, 7
        /// of m01, 7 of m03 and 1 of m04. The order follows the constructor, with path y values
        /// running from 77 down to 22.
        /// </summary>
        public class Enemy
        {
            /// <summary>
            /// Created when the object is constructed and filled only by the constructor. Each
            /// Enemy instance therefore owns a separate list of 24 entries.
            /// </summary>
            private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();

            /// <summary>
            /// Every block repeats the same four steps in the same order. First it makes a new
            /// EnemyInformation and sets enemyStatus from get_MonsterAbility. Then it assigns a
            /// two-point enemy_path, runs EnemyPathCorrect and adds the result. The path must be
            /// set before EnemyPathCorrect, because that call receives the object as it stands at
            /// that moment.
            /// </summary>
            public Enemy()
            {
                // Reused for every entry. Each block starts with a new EnemyInformation, so
                // entries never share an object through this variable.
                EnemyInformation tempEnemy;
                
                tempEnemy = new EnemyInformation();
                // get_MonsterAbility is called on the new object itself, with a monster type and a
                // number. In this file the number is 10 for every m03 entry and 8 for every other
                // type.
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m03, 10);
                // Every path in this file has exactly two points, and each pair shares either x or
                // y. Here y stays 77 while x goes from 0 to 6, a change of 6 along x only.
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 0, 77 ), new Vector2( 6, 77 ) };
                // The return value replaces tempEnemy, and that returned object is what gets added
                // below. Dropping the assignment would add the uncorrected object instead.
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                // Adding in order fixes each enemy's index in the list, so reordering these blocks
                // changes the index at which callers find each enemy.
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m03, 10);
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 14, 74 ), new Vector2( 14, 77 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 8);
                // The points may run in either direction. Here the path goes from y 77 down to 74,
                // the reverse of the entry above at x 14, which runs from 74 up to 77.
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 18, 77 ), new Vector2( 18, 74 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 8);
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 14, 72 ), new Vector2( 8, 72 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 8);
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 6, 70 ), new Vector2( 12, 70 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 8);
                // Same two points as the previous entry, (6,70) to (6+6,70). Two enemies of
                // different types, m02 and m01, therefore start with the same path.
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 6, 70 ), new Vector2( 12, 70 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 8);
                // This and the next two entries run the same y span, 60 to 65, at x 12, 14 and 16.
                // The three form a column-parallel group spaced 2 apart in x.
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 12, 60 ), new Vector2( 12, 65 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 8);
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 14, 60 ), new Vector2( 14, 65 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 8);
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 16, 60 ), new Vector2( 16, 65 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 8);
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 6, 57 ), new Vector2( 10, 57 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 8);
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 20, 54 ), new Vector2( 20, 58 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 8);
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 2, 52 ), new Vector2( 8, 52 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 8);
                // Runs from x 18 down to x 12 at y 52, mirroring the entry above, which runs from
                // 2 up to 8 on the same row.
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 18, 52 ), new Vector2( 12, 52 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 8);
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 4, 42 ), new Vector2( 4, 46 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m03, 10);
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 22, 46 ), new Vector2( 22, 42 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m03, 10);
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 10, 42 ), new Vector2( 18, 42 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m03, 10);
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 8, 36 ), new Vector2( 8, 40 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                // The only m04 entry in the list. Like the m01 and m02 entries, it passes 8 as the
                // second argument.
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m04, 8);
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 14, 37 ), new Vector2( 20, 37 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 8);
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 22, 30 ), new Vector2( 22, 34 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 8);
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 24, 30 ), new Vector2( 24, 34 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                // This and the next entry cover the same y span, 30 to 34, as the two entries
                // above. They sit at x 2 and 4 instead of 22 and 24, giving two pairs of paths on
                // opposite x positions.
                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 8);
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 2, 30 ), new Vector2( 2, 34 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 8);
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 4, 30 ), new Vector2( 4, 34 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m03, 10);
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 4, 22 ), new Vector2( 4, 26 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);

                // The last entry added, so it ends up at index 23 of the list.
                tempEnemy = new EnemyInformation();
                tempEnemy.enemyStatus = tempEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m03, 10);
                tempEnemy.enemy_path = new Vector2[2]{ new Vector2( 22, 22 ), new Vector2( 22, 26 ) };
                tempEnemy = tempEnemy.EnemyPathCorrect(tempEnemy);
                this._enemyInfo.Add(tempEnemy);
            }

            /// <summary>
            /// Returns the list field itself, not a copy. Adding, removing or replacing entries
            /// through the result changes this Enemy instance's data for every later caller. A
            /// fresh set of 24 entries comes only from constructing a new Enemy.
            /// </summary>
            public List<EnemyInformation> get_EnemyInfomation()
            {
                return this._enemyInfo;
            }
        }
    }
}
