/*
 * Holds fixed data for one stage: a grid of digit strings and a list of enemy setups, each built
 * fresh when its nested class is constructed. Map fills its row array in its constructor and hands
 * the same array back on every get_map call. Enemy builds every entry with the same steps in the
 * same order: pick a monster type and value through get_MonsterAbility, give it a two-point path,
 * pass it through EnemyPathCorrect, then append it, so list order follows constructor order. The
 * two nested classes share no state; a caller creates each one and reads it through its getter.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;

namespace Parameter
{
    /// <summary>
    /// Serves only as a container for the two nested classes and has no members of its own, so
    /// callers reach the data through Map2_7.Map and Map2_7.Enemy.
    /// </summary>
    public class Map2_7
    {
        /// <summary>
        /// Each instance gets its own grid, because the array is created inside the instance
        /// constructor rather than held in a static field; two Map objects therefore never share
        /// the same array.
        /// </summary>
        public class Map
        {
            /// <summary>
            /// Does all of the class's setup: once it returns, _map is non-null and get_map can be
            /// called at once.
            /// </summary>
            public Map()
            {
                // Rows appear in array order, so index 0 is the first string listed; the
                // characters are kept as text and are not parsed anywhere in this class, so any
                // meaning given to them comes from the code that reads get_map.
                _map = 
                new string[]{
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
                    "00000000010101010000000002020000020200000000010101010000",
                    "00000000000000000000050502020505020205050000000000000000",
                    "00000000000000000000040400000404000004040000000000000000",
                    "00000000000000000000040400000000000004040000000000000000",
                    "00000000000000000000040400000000000004040000000000000000",
                    "00000000000000000000020200000000000002020000000000000000",
                    "00000000000000000404040400000000000004040404000000000000",
                    "00000000000000000000020200000606000002020000000000000000",
                    "00000000000000000000040400000000000004040000000000000000",
                    "00000000000000000000040403030404030304040000000000000000",
                    "00000000000000000000040404040404040404040000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "03030000010101010000000000000000000000000000010101010000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "02020202000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000050504040404040404040505040404040404040404040000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000020202020505020202020202020202020505020202020000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000050503030303030303030505030303030303030303030000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000010101010000000000000000000001010101000000000000",
                    "00000000040404040000000000000000000004040404000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000010101010000000000000000000001010101000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "02020000000004040000000004040000000004040000000000000202",
                    "02020000000004040000000004040000000004040000000000000202",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "02020000000000000000000000000000000000000000000000000202",
                    "02020000000000000000000000000000000000000000000000000202",
                    "00000000000000000202020202020202020202020000000000000000",
                    "00000000000005050202020202020202020202020505000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000010101010000000004040404000000000101010100000000",
                    "00000000010101010000000000000000000000000101010100000000",
                    "00000000000001010000000000000000000000000101000000000000",
                    "00000000050501010000000004040404000000000101050500000000",
                    "01010101000000000000000000000000000000000000000001010101",
                    "01010101000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000003030303",
                    "00000000000000000000000000000000000000000000000003030303",
                    "03030303000000000000000000000000000000000202020203030303",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000"
                };
            }
            /// <summary>
            /// Returns the array reference this instance holds, not a copy, so a caller that
            /// replaces an element changes what later get_map calls on the same Map object return.
            /// </summary>
            public string[] get_map()
            {
                return _map;
            }
            
            
                        
            /// <summary>
            /// Written only by the constructor in the shown code; every later read goes through
            /// get_map.
            /// </summary>
            private string[] _map;
            
        }
        
        ///////////////////////////////////
        ///這個Class是用來存敵人資料的///
        /////////////////////////////////
        public class Enemy
        {
            
            
            /// <summary>
            /// Builds 27 entries in a fixed sequence. The list field is initialized at its
            /// declaration, and C# runs that initializer before this body, so the first Add already
            /// has a list to write into. Every path below has two points that share either the x or
            /// the y value: (8, 18) to (8, 23) varies only y, while (10, 81) to (16, 81) varies
            /// only x.
            /// </summary>
            public Enemy()
            {
                // One local is reused for every entry; each block assigns a new EnemyInformation
                // to it before setting fields, so no entry carries over values from the one
                // before.
                EnemyInformation NewEnemy;
                NewEnemy = new EnemyInformation();
                // Across this constructor the second argument follows the monster type: 20 for m01
                // and m02, 25 for m03 and 14 for m04, so a block copied from an existing entry
                // keeps that pairing.
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 20);
                // Each path is a two-element array whose endpoints are kept in the order written;
                // some entries list the larger coordinate first, for example (26, 76) then (26,
                // 72).
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(8, 18), new Vector2(8, 23)};
                // The object returned here, not the one passed in, is what gets stored. The call
                // comes only after status and path are set, so the object it receives already
                // carries this entry's values.
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                // Appending in block order makes list indices match constructor order: this first
                // entry is index 0, and with 27 blocks the last one is index 26.
                _enemyInfo.Add(NewEnemy);
                
                
                // Every following block repeats the same four steps; dropping the fresh allocation
                // at the start of a block would make its assignments overwrite the object just
                // added to the list.
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 20);
                // The endpoints x 10 and x 16 add up to 26, so this path is centred on x 13; the
                // same centre appears in several paired entries below.
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(10, 81), new Vector2(16, 81)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m03, 25);
                // An m03 entry with value 25 that moves along x 26 from y 76 to y 72.
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(26, 76), new Vector2(26, 72)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m03, 25);
                // This entry mirrors the previous one at x 0, with the same type, value and y
                // range of 76 to 72, so the two form a symmetric pair around x 13.
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(0, 76), new Vector2(0, 72)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 20);
                // Same x range as the y 81 entry, 10 to 16, but on y 70; 10 + 16 = 26 keeps it
                // centred on x 13.
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(10, 70), new Vector2(16, 70)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 20);
                // This path and the next one mirror each other around x 13: 0 pairs with 26 and 4
                // pairs with 22, since each pair adds up to 26.
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(0, 70), new Vector2(4, 70)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 20);
                // Runs from the larger x toward the smaller, (26, 70) to (22, 70), the reverse
                // direction of its mirror at x 0 to 4.
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(26, 70), new Vector2(22, 70)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m04, 14);
                // Only the two m04 entries use value 14; both span y 58 to 62, at x 8 here and x
                // 14 in the next block.
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(8, 58), new Vector2(8, 62)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m04, 14);
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(14, 58), new Vector2(14, 62)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 20);
                // Starts a run of five entries that all move along y 54 to 56, at x 8, 16, 12, 24
                // and 0, with the types alternating between m02 and m01.
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(8, 54), new Vector2(8, 56)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 20);
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(16, 54), new Vector2(16, 56)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 20);
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(12, 54), new Vector2(12, 56)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 20);
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(24, 54), new Vector2(24, 56)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 20);
                // Last of the y 54 to 56 run; this one sits at x 0.
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(0, 54), new Vector2(0, 56)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 20);
                // Starts three vertical paths near x 0 and x 2 whose y ranges, 37 to 41, 39 to 43
                // and 45 to 49, each cover four units.
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(0, 37), new Vector2(0, 41)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 20);
                // Offset by 2 in x and by 2 in y from the previous path, so its range of 39 to 43
                // overlaps the first entry's 37 to 41.
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(2, 39), new Vector2(2, 43)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 20);
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(0, 45), new Vector2(0, 49)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 20);
                // Two horizontal paths follow, on y 39 and y 49; this one runs from x 10 to x 18.
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(10, 39), new Vector2(18, 39)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 20);
                // Runs from x 20 back to x 10, so its first point is the larger x.
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(20, 49), new Vector2(10, 49)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 20);
                // This entry and the next share the y range 72 to 77, at x 8 and x 18, with types
                // m01 and m02.
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(8, 72), new Vector2(8, 77)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 20);
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(18, 72), new Vector2(18, 77)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m03, 25);
                // This path and the next mirror each other around x 13: 6 + 20 = 26 and 12 + 14 =
                // 26, both on y 34 with type m03 and value 25.
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(6, 34), new Vector2(12, 34)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m03, 25);
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(20, 34), new Vector2(14, 34)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 20);
                // This entry and the next sit near x 22 to 26 on y 24 and y 27 and run in opposite
                // directions.
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(26, 24), new Vector2(22, 24)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m01, 20);
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(22, 27), new Vector2(26, 27)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m02, 20);
                // Runs from x 6 down to x 0 on y 23, while the final entry runs from x 0 up to x 6
                // on y 27.
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(6, 23), new Vector2(0, 23)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                
                NewEnemy = new EnemyInformation();
                NewEnemy.enemyStatus = NewEnemy.get_MonsterAbility(EnemyInformation.MonsterType.m03, 25);
                // Last block; after this Add the list holds all 27 entries.
                NewEnemy.enemy_path = new Vector2[2] {new Vector2(0, 27), new Vector2(6, 27)};
                NewEnemy = NewEnemy.EnemyPathCorrect(NewEnemy);
                _enemyInfo.Add(NewEnemy);
                        
                        
                
            }
            
            ///<summary>
            ///回傳這一章的敵人資訊
            ///</summary>
            public List<EnemyInformation> get_EnemyInfomation()
            {
                // Returns the list itself rather than a copy, so entries a caller adds or removes
                // show up in later calls on the same Enemy object; each new Enemy builds its own
                // separate list.
                return _enemyInfo;
            }
            
            ///A temporary List that stored the enemyInformation
            private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
            
        }
    }
}
