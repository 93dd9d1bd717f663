/*
 * Holds fixed data for one stage in two nested classes. Map fills a grid of 90 digit strings in
 * its constructor, and Enemy builds a list of 35 EnemyInformation entries in its constructor.
 * Neither nested class refers to the other or to the outer class, which holds no state of its own,
 * so callers build each one separately and read its data back through its getter. Every enemy
 * entry is made with the same steps in the same order: a status from get_MonsterAbility, a
 * two-point path, then the object returned by EnemyPathCorrect is the one stored. Both getters
 * hand back the live collection rather than a copy.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;

namespace Parameter
{
    /// <summary>
    /// 3-1Hard Parameter
    /// </summary>
    public class Map3_1_Hard
    {
        /// <summary>
        /// Map
        /// </summary>
        public class Map
        {
            /// <summary>
            /// Row data for the stage, filled once by the constructor. Nothing in this class
            /// changes it afterward, but get_map exposes the array itself, so outside code can.
            /// </summary>
            private string[] _map;

            /// <summary>
            /// Builds a fresh array on every construction, so two Map instances never share row
            /// storage.
            /// </summary>
            public Map()
            {
                // Rows are stored in the order written here, with the first string at index 0 and
                // 90 strings in all. Any code that indexes rows depends on this exact order, so
                // inserting or removing a string shifts the index of every later one.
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
                    "00000000000000000000020202020202020202020000000000000000",
                    "00000000000000000000030303030303030303030000000000000000",
                    "00000000000000000000020200000000000000000000000000000000",
                    "00000000000000000000000000000000000005050000000000000000",
                    "03030202020200000000050500000606000002020000000001010303", 
                    "00000000000000000000030303030303030303030000000000000000",
                    "00000000000000000000020202020202020202020000000000000000", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000000000000000000010102020202020201010000000000000000",       
                    "00000000000000000101010102020202020201010101000000000000", 
                    "01010101000001010000020200000000000002020000010100000000", 
                    "00000000000001010000000000000000000000000000010100000000", 
                    "00000000000002020000000000000000000000000000020200000404", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000000000000000000000000000000000000000000000001010303", 
                    "00000000000000000000010104040404010100000000000000000000",
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000404040400000000000000000000000000000000000001010303", 
                    "00000101000000000000000001010101000000000000000000000303", 
                    "00000101050500000000000000000000000000000000000000000303", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000000000000000000000000000000000000000000000000000404", 
                    "00000000000000000000010101010101010101010000000000000404", 
                    "00000000000000000000000000000000000000000000000000000404", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000303000000000000000002020202020200000000000000000000",       
                    "00000101000000000000000004040404040400000000000002020303", 
                    "00000303000000000000000000000000000000000000000000000000", 
                    "00000303000000000000000000000000000000000000000000000000", 
                    "00000303000000000000000000000000000000000000000000000000", 
                    "00000303000000000000000000000000000000000000000000000000", 
                    "00000303000000000000000000000000000000000000000000000000", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000000000000000000000000000000000000000000040404040404", 
                    "03030303030300000000000000000000000000000000000000000000",
                    "04040404040400000000000000000000000000000000000000000000",      
                    "00000000000000000000000002020202000000000000000000000000", 
                    "00000000000000000000000000000101000000000000000002020101", 
                    "04040404040400000000000005050303000000000000050502020101", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000202020202020000000000000202020200000000000000000000", 
                    "00000000000000000000000000000202000000000000020200000303", 
                    "00000101010000000000000000000202000000000000020200000303", 
                    "00000101000000000000000000000000000000000000000000000000", 
                    "00000101000000000000000000000000000000000000000000000000", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000303030300000000000000000000000000000000000000000000", 
                    "00000303030300000000000000000000000000000000000000000000", 
                    "00000000000000000000000004040404000000000000000000000101", 
                    "00000000000000000000000000000000000000000000000000000101", 
                    "00000000000000000000000000000000000000000202000000000000", 
                    "00000303030300000000000004040404000000000202000000000000", 
                    "00000000000000000000000000000000000000000202000000000000", 
                    "00000000000000000000000000000000000000000202000000000000", 
                    "04040404000000000000000000000000000000000000030300000000", 
                    "04040404050500000000000000000000000000000000030300000000", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000000000000000000000000000000000000000000030302020101", 
                    "03030303030300000000000000000000000000000000000000000000", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000000000000000000000000000000000000000000000000000000", 
                    "00000000000000000000000000000000000000000000000000000000" };                    
            }

            /// <summary>
            /// Returns the same array object held in _map, not a copy. Assigning an element through
            /// the returned reference changes what later get_map calls on this instance return. The
            /// strings themselves are immutable, so element assignment is the only way the data can
            /// change.
            /// </summary>
            public string[] get_map()
            {
                return this._map;
            }            
        }
        
        /// <summary>
        /// Enemy
        /// </summary>
        public class Enemy
        {
            /// <summary>
            /// Enemy entries in the order the constructor adds them. The field initializer creates
            /// the list before the constructor body runs, so it is non-null even before any entry
            /// is added, and get_EnemyInfomation returns this same list.
            /// </summary>
            private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();

            /// <summary>
            /// Adds 35 entries, each built with the same four steps. The local ei is reused, but
            /// every block first assigns it a newly constructed EnemyInformation, so setting fields
            /// never touches an object already in the list. In every path here the two points share
            /// either x or y, so each one is a straight horizontal or vertical segment.
            /// </summary>
            public Enemy()
            {
                // The status is set from the monster type and a numeric second argument before the
                // path is assigned. get_MonsterAbility is called on the new instance, and its
                // result is stored back into that same instance's enemyStatus.
                EnemyInformation ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // First point (16, 74), second (16, 79): x stays the same and y grows by 5, a
                // vertical segment.
                ei.enemy_path = new Vector2[]{new Vector2(16.0f, 74.0f ), new Vector2( 16.0f, 79.0f )};
                // The returned object replaces ei, so whatever EnemyPathCorrect returns, not
                // necessarily the instance built above, is what gets added. The call comes after
                // enemy_path is assigned, so it is passed the object with its path already in
                // place.
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // Same vertical span as the entry above, 74 to 79, moved from x 16 to x 18.
                ei.enemy_path = new Vector2[]{new Vector2(18.0f, 74.0f ), new Vector2( 18.0f, 79.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);

                ei = new EnemyInformation();
                // An m01 with 25 as the second argument. The next entry repeats it at x 10, both
                // spanning y 74 to 78, a length of 4.
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                ei.enemy_path = new Vector2[]{new Vector2(6.0f, 74.0f ), new Vector2( 6.0f, 78.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                ei.enemy_path = new Vector2[]{new Vector2(10.0f, 74.0f ), new Vector2( 10.0f, 78.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // (10, 82) to (16, 82): y stays at 82 and x grows by 6, so this path is
                // horizontal.
                ei.enemy_path = new Vector2[]{new Vector2(10.0f, 82.0f ), new Vector2( 16.0f, 82.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                // m03 only ever appears with 30 as the second argument. m02 is paired only with
                // 25, and m01 with 25 or 10.
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                ei.enemy_path = new Vector2[]{new Vector2(10.0f, 64.0f ), new Vector2( 10.0f, 68.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                // Same m03 setup as the entry above, with y 64 to 68, moved from x 10 to x 12.
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                ei.enemy_path = new Vector2[]{new Vector2(12.0f, 64.0f ), new Vector2( 12.0f, 68.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);

                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // An m02 on the same y 64 to 68 span as the two m03 entries above, at x 18.
                ei.enemy_path = new Vector2[]{new Vector2(18.0f, 64.0f ), new Vector2( 18.0f, 68.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                // The points are listed high to low, (20, 68) then (20, 64), so here the first
                // point has the larger y. The array keeps the order as written when it is passed
                // to EnemyPathCorrect.
                ei.enemy_path = new Vector2[]{new Vector2(20.0f, 68.0f ), new Vector2( 20.0f, 64.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                // A horizontal path at y 70, from x 12 up to x 18, a length of 6.
                ei.enemy_path = new Vector2[]{new Vector2(12.0f, 70.0f ), new Vector2( 18.0f, 70.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                // A span of 3 in y, 58 to 61. The next entry repeats it at x 10 instead of x 6.
                ei.enemy_path = new Vector2[]{new Vector2(6.0f, 58.0f ), new Vector2( 6.0f, 61.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                ei.enemy_path = new Vector2[]{new Vector2(10.0f, 58.0f ), new Vector2( 10.0f, 61.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                // Two m03 entries spanning y 55 to 59, a length of 4, at x 16 and then x 18.
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                ei.enemy_path = new Vector2[]{new Vector2(16.0f, 55.0f ), new Vector2( 16.0f, 59.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                ei.enemy_path = new Vector2[]{new Vector2(18.0f, 55.0f ), new Vector2( 18.0f, 59.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);

                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // (26, 52) to (20, 52): x falls by 6. The next entry runs the other way on the
                // same y of 52, from x 10 up to x 16.
                ei.enemy_path = new Vector2[]{new Vector2(26.0f, 52.0f ), new Vector2( 20.0f, 52.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                ei.enemy_path = new Vector2[]{new Vector2(10.0f, 52.0f ), new Vector2( 16.0f, 52.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                // Two m01 entries and then one m02 all span y 46 to 50, at x 6, 8 and 18.
                ei.enemy_path = new Vector2[]{new Vector2(6.0f, 46.0f ), new Vector2( 6.0f, 50.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                ei.enemy_path = new Vector2[]{new Vector2(8.0f, 46.0f ), new Vector2( 8.0f, 50.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                ei.enemy_path = new Vector2[]{new Vector2(18.0f, 46.0f ), new Vector2( 18.0f, 50.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // Both this entry and the next go from y 43 down to y 39, at x 8 and x 6. Like the
                // entry at (20, 68), the first point is the larger one.
                ei.enemy_path = new Vector2[]{new Vector2(8.0f, 43.0f ), new Vector2( 8.0f, 39.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);

                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                ei.enemy_path = new Vector2[]{new Vector2(6.0f, 43.0f ), new Vector2( 6.0f, 39.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                // Rising from y 38 to y 43 at x 20, a span of 5.
                ei.enemy_path = new Vector2[]{new Vector2(20.0f, 38.0f ), new Vector2( 20.0f, 43.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // Paired with the next entry: this one rises from y 18 to 23 at x 8, and the next
                // falls from y 23 to 18 at x 20.
                ei.enemy_path = new Vector2[]{new Vector2(8.0f, 18.0f ), new Vector2( 8.0f, 23.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                ei.enemy_path = new Vector2[]{new Vector2(20.0f, 23.0f ), new Vector2( 20.0f, 18.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // Two horizontal paths on y 26. This one goes from x 6 up to 12, and the next goes
                // from x 24 down to 18, a length of 6 each.
                ei.enemy_path = new Vector2[]{new Vector2(6.0f, 26.0f ), new Vector2( 12.0f, 26.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                ei.enemy_path = new Vector2[]{new Vector2(24.0f, 26.0f ), new Vector2( 18.0f, 26.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                
                // Entries from here on are added after all those above, so they come last in the
                // list. The list keeps insertion order, and that is the order get_EnemyInfomation
                // hands back.
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // A short span of 2 in y, 66 to 68. The next entry repeats it at x 16 instead of x
                // 24.
                ei.enemy_path = new Vector2[]{new Vector2(24.0f, 66.0f ), new Vector2( 24.0f, 68.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                ei.enemy_path = new Vector2[]{new Vector2(16.0f, 66.0f ), new Vector2( 16.0f, 68.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);

                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // Rising from y 54 to y 58 at x 20, a length of 4.
                ei.enemy_path = new Vector2[]{new Vector2(20.0f, 54.0f ), new Vector2( 20.0f, 58.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // x is 0 here, the smallest x used in this list, and y rises by 5, from 40 to 45.
                ei.enemy_path = new Vector2[]{new Vector2(0.0f, 40.0f ), new Vector2( 0.0f, 45.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);

                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // At x 24, y goes from 41 to 45, one unit shorter than the x 0 path just above.
                ei.enemy_path = new Vector2[]{new Vector2(24.0f, 41.0f ), new Vector2( 24.0f, 45.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // Two paths spanning y 29 to 33, at x 4 and then x 24.
                ei.enemy_path = new Vector2[]{new Vector2(4.0f, 29.0f), new Vector2( 4.0f, 33.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                ei.enemy_path = new Vector2[]{new Vector2(24.0f, 29.0f ), new Vector2( 24.0f, 33.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);

                ei = new EnemyInformation();
                // Unlike the other m01 entries, which pass 25, this entry and the last one pass
                // 10. Their paths span only 2 units, y 30 to 32, at x 20 and x 8.
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 10);
                ei.enemy_path = new Vector2[]{new Vector2(20.0f, 30.0f ), new Vector2( 20.0f, 32.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
                
                ei = new EnemyInformation();
                ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 10);
                ei.enemy_path = new Vector2[]{new Vector2(8.0f, 30.0f ), new Vector2( 8.0f, 32.0f )};
                ei = ei.EnemyPathCorrect(ei);
                _enemyInfo.Add(ei);
            }

            /// <summary>
            /// Returns the live list, not a copy, so adding, removing or reordering through the
            /// result changes this Enemy instance's data. Each new Enemy rebuilds all 35 entries
            /// from scratch.
            /// </summary>
            public List<EnemyInformation> get_EnemyInfomation()
            {
                return this._enemyInfo;
            }
        }
    }
}
