/*
 * Holds fixed level data in two nested classes that share no state. Map builds an array of 90
 * digit strings, and Enemy builds a list of 31 EnemyInformation entries. Each entry gets a monster
 * type, a number passed with that type to get_MonsterAbility, and a two-point path. Both
 * constructors fill their data once and compute nothing beyond the calls into EnemyInformation.
 * The getters return that same array or list on every call, so callers share it and can change it.
 */
using Sce.PlayStation.Core;
using System;
using System.Collections.Generic;

namespace Parameter
{
    /// <summary>
    /// Has no fields or methods of its own and only groups the nested Map and Enemy classes, which
    /// are built independently of each other.
    /// </summary>
    public class Map1_6_Hard
    {
        /// <summary>
        /// Builds the grid data for this level as plain strings and exposes it through get_map.
        /// </summary>
        public class Map
        {
            /// <summary>
            /// Set only in the constructor and never replaced afterwards, though get_map lets
            /// outside code change its elements.
            /// </summary>
            private String[] _map;

            /// <summary>
            /// Each construction builds a new array, so two Map instances never share rows.
            /// </summary>
            public Map()
            {
                // The trailing comments number the rows 0 to 89, giving 90 strings in this order.
                // Many rows, such as 0 to 17, hold only zero characters. The digits are kept as
                // literal text and are not parsed or checked here.
                this._map = new String[] {
                    "00000000000000000000000000000000000000000000000000000000", // 0
                    "00000000000000000000000000000000000000000000000000000000", // 1
                    "00000000000000000000000000000000000000000000000000000000", // 2
                    "00000000000000000000000000000000000000000000000000000000", // 3
                    "00000000000000000000000000000000000000000000000000000000", // 4
                    "00000000000000000000000000000000000000000000000000000000", // 5
                    "00000000000000000000000000000000000000000000000000000000", // 6
                    "00000000000000000000000000000000000000000000000000000000", // 7
                    "00000000000000000000000000000000000000000000000000000000", // 8
                    "00000000000000000000000000000000000000000000000000000000", // 9
                    "00000000000000000000000000000000000000000000000000000000", // 10
                    "00000000000000000000000000000000000000000000000000000000", // 11
                    "00000000000000000000000000000000000000000000000000000000", // 12
                    "00000000000000000000000000000000000000000000000000000000", // 13
                    "00000000000000000000000000000000000000000000000000000000", // 14
                    "00000000000000000000000000000000000000000000000000000000", // 15
                    "00000000000000000000000000000000000000000000000000000000", // 16
                    "00000000000000000000000000000000000000000000000000000000", // 17
                    "02020202020200000000000000000000000000000000000000000000", // 18
                    "02020202020200000000000000000000000000000000000000000000", // 19
                    "00000000000000000000000000000000000000000000000000000000", // 20
                    "00000000000000000000000000000000000000000000000000000000", // 21
                    "00000000000000000000000000000000000000000000000000000000", // 22
                    "00000000000000000000010101010101010101010101000000000000", // 23
                    "00000000000000000000030300000000000004040404000000000000", // 24
                    "00000000020200000000030300000006060004040404000000000000", // 25
                    "00000000020200000000030303030303030304040404000000000000", // 26
                    "00000000000000000000040404040404040404040000000000000000", // 27
                    "00000000000000000000020202020202020202020505000000000000", // 28
                    "00000000000000000000000000000000000000000000000000000000", // 29
                    "00000000000000000000000000000000000000000000000000000000", // 30
                    "03030202000000000000000000000000000000000000000000000000", // 31
                    "03030202000000000000000000000000000000000000000000000000", // 32
                    "00000000000000000000000000000000000000000000000000000000", // 33
                    "00000000000000000000000000000000000000000000000000000000", // 34
                    "00000000000000000000000000000000000002020202020202020000", // 35
                    "00000000000000000000000000000000000002020202020202020000", // 36
                    "00000000000000000000000000000000000000000000000000000000", // 37
                    "00000000000000000000000000000000000000000000000000000000", // 38
                    "00000000020201010101010102020000000000000000000000000000", // 39
                    "00000000000001010000010100000000000000000202010101010101", // 40
                    "00000000000001010505010100000000000000000000000000000000", // 41
                    "00000000000000000000000000000000000000000000000000000000", // 42
                    "00000000000000000000000000000000000000000000000000000000", // 43
                    "00000000000000000000000000000000000000000000000000000000", // 44
                    "00000000010101010000000000000000000000000000000001010101", // 45
                    "00000000030303030000000001010000010101010000000000000000", // 46
                    "00000000020200000000000003030000030303030000000000000000", // 47
                    "00000000020205050000000003030000030303030000000002020202", // 48
                    "00000000000000000000000000000000000000000000000000000000", // 49
                    "00000000000000000000000000000000000000000000000000000000", // 50
                    "00000000000000000000000000000000000000000101010100000000", // 51
                    "00000000000000000101010100000000000000000000000000000000", // 52
                    "00000000000000000000000000000000000000000000000000000000", // 53
                    "01010101000000000000000000000000000000000000000000000000", // 54
                    "00000000000000000000000000000000000000000000000000000000", // 55
                    "00000000000000000000000000000000000000000000000000000000", // 56
                    "02020202000000000000000002020202000000000000000000000000", // 57
                    "02020000000000000000000002020202000002020000000000000000", // 58
                    "02020505000000000000000002020202000002020202020200000000", // 59
                    "00000000000000000000000000000000000001010101010100000000", // 60
                    "00000000000000000000000000000000000000000000000000000000", // 61
                    "00000000000000000000000000000000000000000000000000000000", // 62
                    "00000000000000000000000000000000000000000000000000000000", // 63
                    "00000000000000000000000000000000000000000000000000000000", // 64
                    "00000000020203030000000000000000000000000000000000000000", // 65
                    "00000000020203030000000002020202020202020000000000000000", // 66
                    "00000000020200000000000001010202010102020505000000000000", // 67
                    "00000000020205050000000001010000000000000101000000000000", // 68
                    "00000000000000000000000001010000000000000101000001010000", // 69
                    "00000000000000000000000000000000000000000000000001010000", // 70
                    "00000000000000000000000000000000000000000000000001010000", // 71
                    "00000000000000000000000000000000000000000000000001010000", // 72
                    "00000000000000000000000000000000000000000000000001010000", // 73
                    "00000303040403030000000000000000000000000000020202020000", // 74
                    "00000000000000000000000000000000000000000000010101010000", // 75
                    "00000202000000000000000000000000000000000000000001010000", // 76
                    "00000202000000000000000000000000000000000000050502020202", // 77
                    "02020000000000000000000002020202020200000000000001010101", // 78
                    "02020000000000000000000000000000000000000000000001010101", // 79
                    "04040000000000000000000002020202020200000000000000000000", // 80
                    "04040000000000000000000000000000000000000000000000000000", // 81
                    "00000000000000000000000000000000000000000000000000000000", // 82
                    "00000000000000000000000000000000000000000000000000000000", // 83
                    "00000000000000000000000000000000000000000000000003030202", // 84
                    "01010101010100000000000000000000000000000000000000000000", // 85
                    "00000000000000000000000000000000000000000000000000000000", // 86
                    "00000000000000000000000000000000000000000000000000000000", // 87
                    "00000000000000000000000000000000000000000000000000000000", // 88
                    "00000000000000000000000000000000000000000000000000000000"}; // 89
            }

            /// <summary>
            /// Returns the field itself, not a copy. If a caller assigns a new string to an
            /// element, every later get_map call on this instance returns the changed row. Building
            /// a new Map starts again from the literal data.
            /// </summary>
            public String[] get_map()
            {
                return this._map;
            }
        }

        /// <summary>
        /// Builds the enemy list for this level in the constructor and exposes it through
        /// get_EnemyInfomation.
        /// </summary>
        public class Enemy
        {
            /// <summary>
            /// Initialised where it is declared, so it already exists and is empty before the
            /// constructor body runs. The constructor only appends to it.
            /// </summary>
            private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
            /// <summary>
            /// Each enemy uses the same four steps: create a fresh EnemyInformation, set
            /// enemyStatus from a type and a number, set a two-point path, then pass it through
            /// EnemyPathCorrect and add the result. Every type here is always given the same
            /// number: m01 and m02 get 25, m03 gets 30, and m04 gets 16. The 31 Add calls put the
            /// enemies in the list in source order.
            /// </summary>
            public Enemy()
            {
                // One variable is reused for every enemy. Each block assigns it a new instance
                // before setting any field, so no status or path carries over from the previous
                // enemy.
                EnemyInformation monster;
                monster = new EnemyInformation();
                // get_MonsterAbility is called on the new instance with the type and number, and
                // its return value becomes that instance's enemyStatus.
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                // The array is declared with length 2, so each path has exactly a start and an end
                // point. Here only the first component changes, from 6 to 12, a span of 6 units at
                // 76.
                monster.enemy_path = new Vector2[2] { new Vector2(6.0f, 76.0f), new Vector2(12.0f, 76.0f) };
                // EnemyPathCorrect runs only after status and path are set. The list then stores
                // the value it returns, not necessarily the instance built above, which is why its
                // result is assigned back to monster.
                monster = monster.EnemyPathCorrect(monster);
                // Appends to the end of the list, so this enemy is first in the list that
                // get_EnemyInfomation returns.
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                // The start point is at 20 and the end point at 16, so this path runs toward lower
                // first-component values. The one before it runs the other way along the same 76.
                monster.enemy_path = new Vector2[2] { new Vector2(20.0f, 76.0f), new Vector2(16.0f, 76.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);

                // Three m02 enemies follow, all on paths where only the first component changes.
                // Their second components are 72, 81 and 72.
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                monster.enemy_path = new Vector2[2] { new Vector2(4.0f, 72.0f), new Vector2(10.0f, 72.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // Spans 4 units, from 2 to 6 at 81. This is the largest second-component value
                // used by any path here.
                monster.enemy_path = new Vector2[2] { new Vector2(2.0f, 81.0f), new Vector2(6.0f, 81.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                monster.enemy_path = new Vector2[2] { new Vector2(16.0f, 72.0f), new Vector2(20.0f, 72.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);

                // Four m01 enemies on paths where only the second component changes, each spanning
                // 62 to 67, which is 5 units. Those at 0 and 2 start at 62, while those at 8 and
                // 10 start at 67.
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                monster.enemy_path = new Vector2[2] { new Vector2(0.0f, 62.0f), new Vector2(0.0f, 67.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                monster.enemy_path = new Vector2[2] { new Vector2(2.0f, 62.0f), new Vector2(2.0f, 67.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                // The points run from 67 to 62, the reverse of the two paths above, so this pair
                // starts at the opposite end.
                monster.enemy_path = new Vector2[2] { new Vector2(8.0f, 67.0f), new Vector2(8.0f, 62.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                monster.enemy_path = new Vector2[2] { new Vector2(10.0f, 67.0f), new Vector2(10.0f, 62.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);

                // Three m03 enemies, each with the number 30, on paths where only the first
                // component changes.
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                monster.enemy_path = new Vector2[2] { new Vector2(4.0f, 58.0f), new Vector2(10.0f, 58.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                monster.enemy_path = new Vector2[2] { new Vector2(26.0f, 55.0f), new Vector2(20.0f, 55.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                monster.enemy_path = new Vector2[2] { new Vector2(22.0f, 64.0f), new Vector2(26.0f, 64.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);

                // Six vertical paths spanning 45 to 49, which is 4 units: four m02 enemies
                // followed by two m01 enemies. Within each neighbouring pair, the second path
                // starts at the other end from the first.
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                monster.enemy_path = new Vector2[2] { new Vector2(0.0f, 45.0f), new Vector2(0.0f, 49.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                monster.enemy_path = new Vector2[2] { new Vector2(2.0f, 45.0f), new Vector2(2.0f, 49.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                monster.enemy_path = new Vector2[2] { new Vector2(8.0f, 49.0f), new Vector2(8.0f, 45.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                monster.enemy_path = new Vector2[2] { new Vector2(10.0f, 49.0f), new Vector2(10.0f, 45.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                // C# allows the trailing comma after the last element. The array still has the
                // declared length of 2 and no third point is added.
                monster.enemy_path = new Vector2[2] { new Vector2(20.0f, 45.0f), new Vector2(20.0f, 49.0f), };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                // Starts at 49 and ends at 45, the reverse of the path at 20 just above it.
                monster.enemy_path = new Vector2[2] { new Vector2(22.0f, 49.0f), new Vector2(22.0f, 45.0f), };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);

                // Two m03 enemies: one where only the first component changes (14 to 20 at 38),
                // and one where only the second changes (36 to 40 at 0).
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                monster.enemy_path = new Vector2[2] { new Vector2(14.0f, 38.0f), new Vector2(20.0f, 38.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                monster.enemy_path = new Vector2[2] { new Vector2(0.0f, 36.0f), new Vector2(0.0f, 40.0f), };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);

                // The first of two m04 enemies, which are the only ones created with the number
                // 16.
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
                monster.enemy_path = new Vector2[2] { new Vector2(4.0f, 53.0f), new Vector2(12.0f, 53.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);

                // Ten more enemies of mixed types follow in this block, with no blank line between
                // them. The first four are m03 on vertical paths spanning 23 to 27, at 0, 2, 8 and
                // 6.
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                monster.enemy_path = new Vector2[2] { new Vector2(0.0f, 23.0f), new Vector2(0.0f, 27.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                monster.enemy_path = new Vector2[2] { new Vector2(2.0f, 27.0f), new Vector2(2.0f, 23.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                monster.enemy_path = new Vector2[2] { new Vector2(8.0f, 23.0f), new Vector2(8.0f, 27.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                // Starts at 27 and ends at 23, the reverse of the path at 8 just above it.
                monster.enemy_path = new Vector2[2] { new Vector2(6.0f, 27.0f), new Vector2(6.0f, 23.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                // Starts at 24 and ends at 18 at 19. The 19 is the smallest second-component value
                // used by any path here.
                monster.enemy_path = new Vector2[2] { new Vector2(24.0f, 19.0f), new Vector2(18.0f, 19.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // Spans only 3 units, from 30 to 33. The next path, at 20, also spans 3 units,
                // from 29 to 32.
                monster.enemy_path = new Vector2[2] { new Vector2(12.0f, 30.0f), new Vector2(12.0f, 33.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                monster.enemy_path = new Vector2[2] { new Vector2(20.0f, 29.0f), new Vector2(20.0f, 32.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                // An m01 enemy placed after enemies at much lower second components. List order
                // follows source order, not position, so consumers cannot assume the list is
                // sorted by location.
                monster.enemy_path = new Vector2[2] { new Vector2(16.0f, 57.0f), new Vector2(16.0f, 61.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                monster.enemy_path = new Vector2[2] { new Vector2(14.0f, 48.0f), new Vector2(14.0f, 51.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);
                monster = new EnemyInformation();
                monster.enemyStatus = monster.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
                // Runs from 29 to 35 at 6, a span of 6 units. This is the last Add, bringing the
                // list to 31 entries.
                monster.enemy_path = new Vector2[2] { new Vector2(6.0f, 29.0f), new Vector2(6.0f, 35.0f) };
                monster = monster.EnemyPathCorrect(monster);
                this._enemyInfo.Add(monster);

            }

            /// <summary>
            /// The method name is spelled as shown and callers must use that spelling. It returns
            /// the list itself, not a copy, so adding, removing or replacing entries changes what
            /// later calls on this instance return.
            /// </summary>
            public List<EnemyInformation> get_EnemyInfomation()
            {
                return this._enemyInfo;
            }

        }
    }
}
