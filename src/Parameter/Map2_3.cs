/*
 * Holds the fixed layout and enemy setup for one stage, with all data written as literals in
 * constructors. The nested Map class builds an array of 91 digit strings, and the nested Enemy
 * class builds a list of 27 EnemyInformation entries, each with a monster ability and a two-point
 * path. Map and Enemy share no state and are created separately. Each hands out what it built
 * through a getter that returns its own stored array or list, so the only order the code needs is
 * construction before the getter call.
 */
using Sce.PlayStation.Core;
using System.Collections.Generic;
namespace Parameter
{
    /// <summary>
    /// The outer class has no fields or methods of its own, and its nested classes are public.
    /// Callers can therefore write new Map2_3.Map() or new Map2_3.Enemy() without ever creating a
    /// Map2_3 instance.
    /// </summary>
    public class Map2_3
    {
        /// <summary>
        /// Empty constructor. Nothing in this file depends on an outer instance existing, so it
        /// does no setup.
        /// </summary>
        public Map2_3()
        {
        }
        /// <summary>
        /// Mapを定義するクラス
        /// </summary>
        public class Map
        {
            /// <summary>
            /// Assigned once in the constructor and not reassigned anywhere in this class, so after
            /// construction it is never null. Every Map instance gets its own freshly built array.
            /// </summary>
            private string[] _map;
            /// <summary>
            /// Builds the whole grid eagerly, so a Map is complete as soon as it is constructed and
            /// get_map can be called at once.
            /// </summary>
            public Map()
            {
                // Index 0 is the first string under the 2_3 comment and index 90 is the last. The
                // first 21 rows and the final 6 rows contain only zeros. Nothing here validates
                // the characters or the row lengths, so an edited row is returned exactly as
                // typed, and any mismatch would only show in whatever code reads it.
                _map = new string[]
                {
                    //2_3始点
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
                    "00000000000000000000000002020404040404040404000000000404",
                    "00000000000000000000000002020404040404040404050505050404",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000020202020000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "03030000020202020000000000000000000000000606000000000000",
                    "00000000000000000000000002020404040404040404040404040404",
                    "00000000000000000000000002020404040403030303030303030303",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000101020202020202020202020000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000303000002020101",
                    "00000000000000000000000000000000000000000404000002020000",
                    "00000101000000000000030303030000000000000404000002020505",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000404000003030000030300000000000000000000000000000000",
                    "00000404050501010505020200000000000000000000000000000000",
                    "00000000000000000000000000000000040404040000000003030303",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000303000000000000000000000000010101010000000000000000",
                    "00000303050500000000000000000000000000000000000003030303",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000001010000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000404040400000000000000000000000000000000",
                    "00000000000000000202020205050202020202020202000003030000",
                    "00000000000000000000000000000000000000000000000004040404",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000020202020202000000000000000000000000000000000000",
                    "00000000000000000000000000000000000003030202000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000002020202000000000000000000000000",
                    "00000000000000000101000002020202000000000000000000000000",
                    "04040000010100000101050500000000000000000000000000000000",
                    "04040505010101010000000000000000000000000202020205050303",
                    "00000000000000000000000000000000000002020202020200000303",
                    "00000000000000000000000000000303030302020000000000000000",
                    "00000000000000000000000005050303000000000000000000000303",
                    "00000000000000000000000000000000000000000000000000000303",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000010101010101010101010000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "02020202000000000000020200000000000002020000000000000000",
                    "00000000000000000000020200000000000002020000000002020000",
                    "00000000000000000000020200000000000002020000000002020000",
                    "00000303000000000000000000000000000000000000000002020000",
                    "00000303000000000000000000000000000000000000000000000202",
                    "00000303000000000000000000000000000000000000000000000202",
                    "00000303000000000000000000000000000000000101010100000202",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000010101010101000000000000000000000000000000000303",
                    "00000000000000000000000000000000000000000000000000000303",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000"
                };
            }

            /// <summary>
            /// Gives callers the grid built by the constructor, with no parsing or conversion in
            /// between.
            /// </summary>
            public string[] get_map()
            {
                // Returns the stored array itself, not a copy. Assigning a new string to an
                // element therefore changes what later get_map calls on the same Map instance
                // return. Because strings are immutable, a row can be replaced but not edited in
                // place.
                return _map;
            }
        }
        /// <summary>
        /// エネミーの初期情報が入っているクラス
        /// </summary>
        public class Enemy
        {
            /// <summary>
            /// Initialized at its declaration, so the list exists before the constructor body runs.
            /// After construction it holds exactly 27 entries, in the order the constructor adds
            /// them.
            /// </summary>
            private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
            /// <summary>
            /// Every entry is built by the same four steps: create an EnemyInformation, set
            /// enemyStatus from a monster type and a number, set a two-point enemy_path, then pass
            /// the object through EnemyPathCorrect and add the result. Adding or editing an enemy
            /// means copying one whole block so that none of those steps is skipped.
            /// </summary>
            public Enemy()
            {
                // Starting from a new object matters. After Add, the variable still refers to the
                // object now in the list, so setting fields on it again would overwrite that
                // earlier entry instead of creating another.
                EnemyInformation enemy = new EnemyInformation();
                // The type and number go straight to get_MonsterAbility. In this list m02 is
                // always paired with 12 and m03 with 16, m01 appears once with 12, and m04 appears
                // with 9 here and with 10 in its three later entries.
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,12);
                // Every path in this constructor has two points that share one coordinate. Here
                // both points keep y at 77 while x runs from 24 to 18, a span of 6.
                enemy.enemy_path = new Vector2[]{new Vector2(24f,77f),new Vector2(18f,77f)};
                // This call comes only after both enemyStatus and enemy_path are set, so it
                // receives the filled object. Its return value is assigned back to enemy, and that
                // returned object, whatever it is, is the one added to the list.
                enemy = enemy.EnemyPathCorrect(enemy);
                // List order follows block order. Entries go loosely from larger y values (77 to
                // 80) toward the last entry at y 19, but not strictly: for example, y 72 appears
                // after y 80.
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,12);
                enemy.enemy_path = new Vector2[]{new Vector2(4f,72f),new Vector2(4f,76f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,16);
                enemy.enemy_path = new Vector2[]{new Vector2(6f,72f),new Vector2(6f,76f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,16);
                enemy.enemy_path = new Vector2[]{new Vector2(4f,80f),new Vector2(8f,80f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,16);
                enemy.enemy_path = new Vector2[]{new Vector2(8f,72f),new Vector2(8f,76f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                // This is the only m04 entry using 9; the other m04 entries use 10. Its path keeps
                // x at 20 and runs y from 67 to 72.
                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m04,9);
                enemy.enemy_path = new Vector2[]{new Vector2(20f,67f),new Vector2(20f,72f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,12);
                enemy.enemy_path = new Vector2[]{new Vector2(18f,68f),new Vector2(12f,68f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,12);
                enemy.enemy_path = new Vector2[]{new Vector2(4f,66f),new Vector2(4f,70f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                // Point order is not normalized. This path lists y 70 before 66, while the
                // neighbouring paths list the smaller y first. Code that needs the first point to
                // be the smaller one cannot assume it from this data.
                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,12);
                enemy.enemy_path = new Vector2[]{new Vector2(8f,70f),new Vector2(8f,66f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,12);
                enemy.enemy_path = new Vector2[]{new Vector2(10f,63f),new Vector2(14f,63f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,12);
                enemy.enemy_path = new Vector2[]{new Vector2(22f,61f),new Vector2(16f,61f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                // The path keeps y at 58 and runs x from 2 to 8, a span of 6.
                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,16);
                enemy.enemy_path = new Vector2[]{new Vector2(2f,58f),new Vector2(8f,58f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,16);
                enemy.enemy_path = new Vector2[]{new Vector2(14f,55f),new Vector2(14f,58f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,16);
                enemy.enemy_path = new Vector2[]{new Vector2(4f,49f),new Vector2(4f,52f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m02,12);
                enemy.enemy_path = new Vector2[]{new Vector2(6f,49f),new Vector2(6f,52f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                // The only m01 entry in the list. It uses 12, the same number every m02 entry
                // uses.
                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m01,12);
                enemy.enemy_path = new Vector2[]{new Vector2(22f,48f),new Vector2(22f,52f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,16);
                enemy.enemy_path = new Vector2[]{new Vector2(12f,42f),new Vector2(12f,45f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,16);
                // The same pair of y values as the entry just above (42 and 45), but given in the
                // opposite order and at x 14 instead of 12.
                enemy.enemy_path = new Vector2[]{new Vector2(14f,45f),new Vector2(14f,42f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                // The first of three m04 entries with 10. Its path keeps y at 48 and spans x from
                // 10 to 16.
                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m04,10);
                enemy.enemy_path = new Vector2[]{new Vector2(10f,48f),new Vector2(16f,48f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,16);
                enemy.enemy_path = new Vector2[]{new Vector2(18f,38f),new Vector2(14f,38f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,16);
                enemy.enemy_path = new Vector2[]{new Vector2(4f,38f),new Vector2(8f,38f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                // At 8 units, from x 6 to 14 at y 36, this is the longest path in the list. Every
                // other path spans between 3 and 6.
                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,16);
                enemy.enemy_path = new Vector2[]{new Vector2(6f,36f),new Vector2(14f,36f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m04,10);
                enemy.enemy_path = new Vector2[]{new Vector2(10f,23f),new Vector2(16f,23f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m04,10);
                enemy.enemy_path = new Vector2[]{new Vector2(14f,31f),new Vector2(20f,31f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);

                // The last three blocks follow the same four steps as the earlier ones, just
                // without blank lines between them.
                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,16);
                enemy.enemy_path = new Vector2[]{new Vector2(2f,21f),new Vector2(2f,27f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);
                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,16);
                enemy.enemy_path = new Vector2[]{new Vector2(4f,31f),new Vector2(8f,31f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);
                // The final entry, added 27th, with the smallest y in the list (19). Its path runs
                // x from 14 down to 8.
                enemy = new EnemyInformation();
                enemy.enemyStatus = enemy.get_MonsterAbility(EnemyInformation.MonsterType.m03,16);
                enemy.enemy_path = new Vector2[]{new Vector2(14f,19f),new Vector2(8f,19f)};
                enemy = enemy.EnemyPathCorrect(enemy);
                _enemyInfo.Add(enemy);
            }
            /// <summary>
            /// The list is filled completely by the constructor, so this getter always sees all 27
            /// entries unless a caller has changed the list.
            /// </summary>
            public List<EnemyInformation> get_EnemyInfomation()
            {
                // Returns the stored list itself, not a copy. Adding, removing or replacing
                // entries through the returned reference changes this Enemy's list for every later
                // caller, while a new Enemy instance builds a fresh list.
                return _enemyInfo;
            }
        }
    }
}
