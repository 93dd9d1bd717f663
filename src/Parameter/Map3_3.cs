/*
 * Holds the fixed layout and the enemy roster for one stage as two nested classes, each filling
 * its data once in its constructor and handing it out through a single getter. Map builds a grid
 * of digit strings, one string per row, and leaves the meaning of the digits to whatever reads it.
 * Enemy builds a list of EnemyInformation records, each assembled in a fixed order: base status
 * from get_MonsterAbility, a gold override, a two-point path, then EnemyPathCorrect. Neither class
 * reads the other, so a caller that needs both the layout and the enemies constructs each one
 * separately. Both getters return the stored array or list itself, so every caller of one instance
 * sees the same data and any change made to it.
 */
using System;
using System.Collections.Generic;

using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

namespace Parameter {
    /// <summary>
    /// Acts only as a container for the nested Map and Enemy classes; it declares no fields or
    /// methods of its own, and nothing here creates an instance of it.
    /// </summary>
    public class Map3_3 {

        /// <summary>
        /// Owns one stage grid; each new Map runs the constructor and builds its own array, so two
        /// Map instances never share rows.
        /// </summary>
        public class Map {
            /// <summary>
            /// Rows are kept in the order they are written in the initializer, so index 0 is the
            /// first string listed, and inserting or deleting a string shifts the index of every
            /// row below it.
            /// </summary>
            private string[] _map;

            public Map() {

                // The initializer holds 90 strings; nothing here parses or checks the digits, so
                // any edit must keep the format expected by whatever code reads the grid.
                _map  = new string[]{"00000000000000000000000000000000000000000000000000000000",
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
                                    "03030303000000000000000000000000000000000000000003030303",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000040404040000040404040000000000000000",
                                    "00000000000004040404040404040505040404040404040400000000",
                                    "00000000000004040404000000000000000000000404040400000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000004040404000000000606000000000404040400000000",
                                    "00000000000004040404040400000000000004040404040400000000",
                                    "00000000000000000404040400000000000004040404000000000000",
                                    "00000000000000000000040404040404040404040000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000010101010101010101010000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000030303030000030303030000000000000000",
                                    "00000000000003030303010101010505010101010303030300000000",
                                    "00000000030303030000000000000000000000000000030303030000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000010101010505020202020202020202020505010101010000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000202030303030303030303030202000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000020202020202020200000000000000000000",
                                    "01010101010100000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000010101010101",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000101010101010000000003030303030300000000000000000000",
                                    "00000000000000000000000000000000000000000000000001010202",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000101000001010000000000000000000000000000000000000000",
                                    "00000202050502020000000000000000000000000000000000000000",
                                    "00000000000000000000000001010000010100000000010100000101",
                                    "00000000000000000000000002020505020200000000020205050202",
                                    "00000000000000000000000002020101020200000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "03030000000001010000000000000202000000000000000000000000",
                                    "03030000010101010101000000000202000000000101010101010303",
                                    "03030000000001010000000000000202000000000000000000000303",
                                    "03030000000000000000000000000000000000000000000000000303",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000020202020000000002020202000000000202020200000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000020202020000000002020202000000000202020200000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "04040404000001010000000004040404000000000000000004040404",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "04040404000001010101000000000000000000000000000004040404",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000"};
            }

            /// <summary>
            /// Returns the field itself rather than a copy, so a caller that assigns into the array
            /// replaces that row for every other holder of this Map; the strings are immutable, so
            /// a row can only be swapped whole, not edited in place.
            /// </summary>
            public String[] get_map(){
                return _map;
            }
        }

        /// <summary>
        /// Builds 23 enemies in its constructor and keeps them in insertion order, so index 0 is
        /// the first block below and index 22 is the last.
        /// </summary>
        public class Enemy{
            /// <summary>
            /// Initialized at declaration, so the list already exists when the constructor body
            /// starts adding to it and is never null for a constructed Enemy.
            /// </summary>
            List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();

            /// <summary>
            /// Every block below repeats the same five steps in the same order; adding an enemy
            /// means copying a block and changing only the monster type, the second argument, the
            /// gold value and the two path points.
            /// </summary>
            public Enemy(){

                // A new EnemyInformation is created for each block instead of reusing the previous
                // one, which has already been added to the list and would otherwise be
                // overwritten.
                EnemyInformation enemy = new EnemyInformation();
                // get_MonsterAbility is called on the fresh instance with a monster type and a
                // second number; throughout this constructor m01 and m02 always receive 25 and m03
                // always receives 30.
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // Gold is written only after enemyStatus has been assigned, because that
                // assignment replaces the whole status and would discard a value set earlier;
                // every enemy here receives 40.
                enemy.enemyStatus.Gold = 40;
                // Each path has exactly two points that share either X or Y, so every enemy here
                // lies on a straight horizontal or vertical segment; in this one X stays 8 while Y
                // runs from 72 to 77.
                enemy.enemy_path = new Vector2[] { new Vector2(8, 72), new Vector2(8, 77) };
                // The value returned by EnemyPathCorrect replaces the local variable, so the
                // object it hands back, not necessarily the one built above, is what gets stored;
                // it runs after the path is set, so it sees the final points.
                enemy = enemy.EnemyPathCorrect(enemy);
                // Adding comes last, so an entry is in the list only once its status, gold and
                // corrected path are all in place.
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                enemy.enemyStatus.Gold = 40;
                // Uses the same Y span as the first enemy, 72 to 77, at X 10, but lists the points
                // in the opposite order, 77 first.
                enemy.enemy_path = new Vector2[] { new Vector2(10, 77), new Vector2(10, 72) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                enemy.enemyStatus.Gold = 40;
                // Blocks three and four repeat the first pair at X 16 and X 18 with monster type
                // m01 instead of m02, again with opposite point orders.
                enemy.enemy_path = new Vector2[] { new Vector2(16, 72), new Vector2(16, 77) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                enemy.enemyStatus.Gold = 40;
                enemy.enemy_path = new Vector2[] { new Vector2(18, 77), new Vector2(18, 72) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                enemy.enemyStatus.Gold = 40;
                // This enemy and the next share row Y 66, one listed from X 22 to 16 and the other
                // from X 2 to 8, so their second points face each other 8 units apart (16 minus
                // 8).
                enemy.enemy_path = new Vector2[] { new Vector2(22, 66), new Vector2(16, 66) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                enemy.enemyStatus.Gold = 40;
                enemy.enemy_path = new Vector2[] { new Vector2(2, 66), new Vector2(8, 66) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                enemy.enemyStatus.Gold = 40;
                // The next two paths run in opposite directions: X 10 from Y 59 to 63, and X 20
                // from Y 64 to 60.
                enemy.enemy_path = new Vector2[] { new Vector2(10, 59), new Vector2(10, 63) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                enemy.enemyStatus.Gold = 40;
                enemy.enemy_path = new Vector2[] { new Vector2(20, 64), new Vector2(20, 60) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                enemy.enemyStatus.Gold = 40;
                // Two enemies side by side at X 18 and X 20, both listed from Y 54 to 58, one m02
                // and one m01.
                enemy.enemy_path = new Vector2[] { new Vector2(18, 54), new Vector2(18, 58) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                enemy.enemyStatus.Gold = 40;
                enemy.enemy_path = new Vector2[] { new Vector2(20, 54), new Vector2(20, 58) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                enemy.enemyStatus.Gold = 40;
                // This enemy and the next share row Y 52, listed from X 6 to 12 and from X 20 to
                // 14, so their second points end 2 units apart.
                enemy.enemy_path = new Vector2[] { new Vector2(6, 52), new Vector2(12, 52) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                enemy.enemyStatus.Gold = 40;
                enemy.enemy_path = new Vector2[] { new Vector2(20, 52), new Vector2(14, 52) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                enemy.enemyStatus.Gold = 40;
                // This enemy and the next both span Y 37 to 42, at X 26 and at X 2; both use m03
                // with 30.
                enemy.enemy_path = new Vector2[] { new Vector2(26, 37), new Vector2(26, 42) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                enemy.enemyStatus.Gold = 40;
                enemy.enemy_path = new Vector2[] { new Vector2(2, 37), new Vector2(2, 42) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                enemy.enemyStatus.Gold = 40;
                // Vertical path at X 2 from Y 46 to 50, directly below the X 2 enemy above, which
                // ends at Y 42.
                enemy.enemy_path = new Vector2[] { new Vector2(2, 46), new Vector2(2, 50) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                enemy.enemyStatus.Gold = 40;
                // This enemy and the next cover the same X span, 10 to 18, on rows Y 40 and Y 44,
                // with the point order reversed between them.
                enemy.enemy_path = new Vector2[] { new Vector2(10, 40), new Vector2(18, 40) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                enemy.enemyStatus.Gold = 40;
                enemy.enemy_path = new Vector2[] { new Vector2(18, 44), new Vector2(10, 44) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                enemy.enemyStatus.Gold = 40;
                // This enemy and the next share row Y 24: one listed from X 10 down to 6, the
                // other from X 18 up to 22, so their first points are 8 units apart.
                enemy.enemy_path = new Vector2[] { new Vector2(10, 24), new Vector2(6, 24) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                enemy.enemyStatus.Gold = 40;
                enemy.enemy_path = new Vector2[] { new Vector2(18, 24), new Vector2(22, 24) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                enemy.enemyStatus.Gold = 40;
                // This enemy and the next both span Y 20 to 26, at X 24 and at X 4; these are the
                // smallest Y values used in this constructor.
                enemy.enemy_path = new Vector2[] { new Vector2(24, 20), new Vector2(24, 26) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                enemy.enemyStatus.Gold = 40;
                enemy.enemy_path = new Vector2[] { new Vector2(4, 20), new Vector2(4, 26) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                enemy.enemyStatus.Gold = 40;
                // Starts at X 0, the smallest X value in the list, and runs to X 6 on row Y 33.
                enemy.enemy_path = new Vector2[] { new Vector2(0, 33), new Vector2(6, 33) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);


                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                enemy.enemyStatus.Gold = 40;
                // Last entry, index 22; listed from X 22 to 16 on row Y 34, one row below the
                // previous enemy's row.
                enemy.enemy_path = new Vector2[] { new Vector2(22, 34), new Vector2(16, 34) };
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);
            }

            /// <summary>
            /// Returns the list the constructor built, not a copy, so entries a caller adds,
            /// removes or changes are seen by every later call on the same Enemy; callers must use
            /// the method name exactly as it is spelled here.
            /// </summary>
            public List<EnemyInformation> get_EnemyInfomation(){
                return _enemyInfo;
            }
        }
    }
}
