/*
 * Holds the fixed layout data for one map: a grid of tile codes and the enemies placed on it. Map
 * keeps a string array in which each element is one row of two-digit tile codes, and hands that
 * array out through get_map. Enemy fills a list of EnemyInformation objects in its constructor.
 * Each entry gets an ability from get_MonsterAbility and a two-point path, and is run through
 * EnemyPathCorrect before it is stored. The two nested classes share no state and neither calls
 * the other, so callers construct each one and read it through its getter.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
namespace Parameter
{
        /// <summary>
        /// Only a container: all data lives in the nested Map and Enemy classes. Nested classes in
        /// C# are not tied to an instance of the outer class, so callers can write new Map1_5.Map()
        /// or new Map1_5.Enemy() without creating a Map1_5 first.
        /// </summary>
        public class Map1_5
        {
            /// <summary>
            /// Takes no arguments and does nothing. The nested data is not built here, so
            /// constructing Map1_5 alone yields no map and no enemies.
            /// </summary>
            public Map1_5(){} // to avoid exception of Unity

            /*****************************
              Map
            ******************************/
            public class Map
            {
                // 0=None Map, 1=Inner Tower, 2=Soil, 3=Road, 4=Breakable Box, 5=Key, 6=Door
                private string[] _map = {
                    "00000000000000000000000000000000000000000000000000000000" //89
                  , "00000000000000000000000000000000000000000000000000000000" //88
                  , "00000000000000000000000000000000000000000000000000000000" //87
                  , "00000000000000000000000000000000000000000000000000000000" //86
                  , "00000000000000000000000000000000000000000000000000000000" //85
                  , "00000000000000000000000000000000000000000000000000000000" //84
                  , "00000000000000000000000000000000000000000000000000000000" //83
                  , "00000000000000000000000000000000000000000000000000000000" //82
                  , "00000000000000000000000000000000000000000000000000000000" //81
                  , "00000000000000000000000000000000000000000000000000000000" //80
                  , "00000000000000000000000000000000000000000000000000000000" //79
                  , "00000000000000000000000000000000000000000000000000000000" //78
                  , "00000000000000000000000000000000000000000000000000000000" //77
                  , "00000000000000000000000000000000000000000000000000000000" //76
                  , "00000000000000000000000000000000000000000000000000000000" //75
                  , "00000000000000000000000000000000000000000000000000000000" //74
                  , "00000000000000000000000000000000000000000000000000000000" //73
                  , "00000000000000000000000000000000000000000000000000000000" //72
                  , "03030101010100000000000000000000000000000000000000000000" //71
                  , "00000000000000000000000002020202020200000000000000000000" //70
                  , "00000000000000000000050503030303030305050000000000000000" //69
                  , "03030101010100000000010100000000000001010000000001010000" //68
                  , "00000000000000000000010100000606000001010000000001010000" //67
                  , "00000000000000000000020202020202020202020000000000000000" //66
                  , "00000000000000000000020202020202020202020000000000000000" //65
                  , "00000000000000000000000000000000000000000000000000000000" //64
                  , "00000000000000000000000000000000000000000000000000000000" //63
                  , "02020000000000000000000000000000000000000000000000000000" //62
                  , "00000000000000000000010101010000010101010000000000000000" //61
                  , "00000000000000000000010102020505020201010000000000000000" //60
                  , "02020000000000000000020200000000000002020000000000000000" //59
                  , "00000000000000000000000000000000000000000000000000000000" //58
                  , "00000000000000000000000000000000000000000000000000000000" //57
                  , "00000000000000000000000000000000000000000000000000000000" //56
                  , "00000000000000000000000000000000000000000000000000000000" //55
                  , "00000000000000000000000000000000000000000000000000000000" //54
                  , "00000000000000000000000000000000000000000000000000000000" //53
                  , "00000000000000000000000000000000000000000000000002020202" //52
                  , "00000000000000000000000003030303000000000101000001010101" //51
                  , "01010000010100000000000000000000000000000101000000000000" //50
                  , "01010505010100000000000000000000000000000000000000000000" //49
                  , "00000000000000000000000000000000000000000000000000000000" //48
                  , "00000000000000000000000000000000000000000000000000000000" //47
                  , "00000000000000000000020202020202020200000000000000000000" //46
                  , "00000000000000000000000000000000000000000000000000000101" //45
                  , "00000000000003030000030300000303000003030303000000000101" //44
                  , "00000000000003030505030300000303050503030303000000000000" //43
                  , "00000000000000000000000000000000000000000000000000000505" //42
                  , "00000000000000000000000000000000000000000000000000000000" //41
                  , "00000000000000000000000000000000000000000000000000000000" //40
                  , "00000000000000000000010101010101010100000000000004040404" //39
                  , "00000000000000000000000000000000000000000000000000000000" //38
                  , "00000000000000000000000000000000000000000000000000000000" //37
                  , "01010101000000000000000001010101000000000000000001010505" //36
                  , "00000000000000000000000000000000000000000000000000000000" //35
                  , "00000000000000000000000000000000000000000000000000000000" //34
                  , "00000000000000000202000003030000000000000000000000000000" //33
                  , "00000000000000000202050503030000000000000000000000000000" //32
                  , "00000000010100000000000000000000000000000000000000000000" //31
                  , "00000000010100000000000000000000000001010101010100000000" //30
                  , "00000000000000000000000000000000000000000000000000000000" //29
                  , "00000000000000000000000000000000000000000000000000000000" //28
                  , "00000000000000000000000000000000000000000000000000000000" //27
                  , "00000000000000000000000000000000000000000000000000000000" //26
                  , "00000000000000000000000000000000000000000000000000000000" //25
                  , "00000000020200000202020202020000020202020202000000000000" //24
                  , "00000000020205050202020202020505020202020202000000000000" //23
                  , "00000000000000000000000000000000000000000000000000000000" //22
                  , "02020000000000000000000000000000000000000000000000000202" //21
                  , "02020000000000000000000000000000000000000000000000000202" //20
                  , "00000000000000000000000000000000000000000000000000000000" //19
                  , "02020000000000000000000000000000000000000000000000000202" //18
                  , "00000101000000000000000000000000000000000000000001010000" //17
                  , "00000101000000000000000000000000000000000000000001010000" //16
                  , "01010000000000000202000002020202000002020000000000000101" //15
                  , "01010000000000000000000000000000000000000000000000000101" //14
                  , "01010000000000000000010101010101010100000000000000000101" //13
                  , "01010000000000000000000000000000000000000000000000000101" //12
                  , "00000000000000000000000000000000000000000000000000000000" //11
                  , "00000000000000000000000000000000000000000000000000000000" //10
                  , "00000000000000000000000000000000000000000000000000000000" //9
                  , "00000000000000000000000000000000000000000101010100000000" //8
                  , "00000000000000000000000000000000000000000000000000000000" //7
                  , "00000000000000000000000001010101000000000000000000000000" //6
                  , "00000000000000000000000000000000000000000000000000000000" //5
                  , "00000101010100000000000000000000000000000000000000000000" //4
                  , "00000000000000000000000000000000000000000000000000000000" //3
                  , "00000000000000000000000000000000000000000000000000000000" //2
                  , "00000000000000000000000000000000000000000000000000000000" //1
                  , "00000000000000000000000000000000000000000000000000000000" //0
                };

                /// <summary>
                /// Returns the tile grid declared above. Rows are stored top-down: index 0 carries
                /// the label 89 and the last element carries 0, so a row's label is 89 minus its
                /// index, giving 90 rows. Each row is 56 characters, laid out as 28 two-digit codes
                /// from the legend. For example, the row labelled 67 sits at index 89 - 67 = 22,
                /// and its codes 14 and 15 are 06, the only door codes in the grid. Code 04 appears
                /// only in the row labelled 39, as its last four codes.
                /// </summary>
                public string[] get_map()
                {
                    // Hands back the field itself rather than a copy, so anything written into the
                    // returned array changes what later get_map calls on the same Map return. The
                    // field initializer runs once per Map instance, so each new Map starts from
                    // its own fresh array holding the values written above.
                    return _map;
                }

            }

            /*****************************
             Enemy Data
            ******************************/
            public class Enemy
            {
                /// <summary>
                /// Created empty by its initializer before the constructor body runs, then filled
                /// only by that body. Each Enemy instance owns its own list of 31 entries, kept in
                /// the order they are added.
                /// </summary>
                private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();                

                /// <summary>
                /// Builds every entry with the same four steps. It creates an EnemyInformation,
                /// sets enemyStatus from get_MonsterAbility and assigns a two-point enemy_path. It
                /// then replaces ei with the result of EnemyPathCorrect and adds that result to the
                /// list. Across all 31 entries, type m03 is always paired with 8, and types m01 and
                /// m02 always with 6. Every path has exactly two points that share either their x
                /// or their y value. All x values are even numbers from 0 to 26, and the y values
                /// run from 19 to 81.
                /// </summary>
                public Enemy(){
                    // A new object is made for each entry rather than reusing the previous one, so
                    // the fields set below never touch an object already placed in the list.
                    EnemyInformation ei = new EnemyInformation();                    
                    // get_MonsterAbility is called on the fresh instance and its return value
                    // becomes the status. This entry uses type m02 with 6, the same pair as the
                    // next two entries.
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 6);                    
                    // The path runs along one vertical line: both points have x 4, and y goes from
                    // 72 to 76, a span of 4 units. Which point comes first varies between entries;
                    // the next entry lists its larger y first.
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(4.0f, 72.0f), new Vector2(4.0f, 76.0f)};  
                    // EnemyPathCorrect receives ei with its status and path already set, which is
                    // why those assignments come first. Moving this call earlier would run it
                    // before this entry's path is assigned. Its return value replaces ei, so the
                    // object added next is whatever the method returns.
                    ei = ei.EnemyPathCorrect(ei);                   
                    // Becomes index 0 of the list, since entries are appended in the order they
                    // are written.
                    this._enemyInfo.Add(ei);                                        

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 6);                    
                    // Index 1 mirrors index 0 at x 6 instead of 4, with its points listed from y
                    // 76 down to 72.
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(6.0f, 76.0f), new Vector2(6.0f, 72.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                        

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 6);                    
                    // Index 2 is vertical at x 20, from y 72 to 75, a span of 3 units.
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(20.0f, 72.0f), new Vector2(20.0f, 75.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                            

                    ei = new EnemyInformation();                                        
                    // Index 3 is the first entry to use type m03, and like every m03 entry here it
                    // passes 8 instead of 6.
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 8);                    
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(22.0f, 75.0f), new Vector2(22.0f, 72.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                            

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 8);                    
                    // Index 4 has the first horizontal path: y stays at 78 while x moves from 10
                    // to 14.
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(10.0f, 78.0f), new Vector2(14.0f, 78.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                            

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 6);                    
                    // Index 5 is the first m01 entry. Its path at y 81 is the highest y in this
                    // list, running from x 16 back to 10, a span of 6 units.
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(16.0f, 81.0f), new Vector2(10.0f, 81.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 6);                    
                    // Index 6 is horizontal at y 69, listed from x 22 down to 16.
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(22.0f, 69.0f), new Vector2(16.0f, 69.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 8);                    
                    // Index 7 is horizontal at y 68, from x 4 to 8, a span of 4 units.
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(4.0f, 68.0f), new Vector2(8.0f, 68.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 8);                    
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(12.0f, 67.0f), new Vector2(12.0f, 70.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 6);                    
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(10.0f, 60.0f), new Vector2(4.0f, 60.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                    

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 6);                    
                    // Index 10 is vertical at x 14, covering y 56 to 60; index 11 below starts at
                    // the same x 14 but runs horizontally at y 62.
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(14.0f, 56.0f), new Vector2(14.0f, 60.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                    

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 6);                    
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(14.0f, 62.0f), new Vector2(20.0f, 62.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                        

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 6);                    
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(24.0f, 54.0f), new Vector2(18.0f, 54.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                        

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 6);                    
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(4.0f, 52.0f), new Vector2(10.0f, 52.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                            

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 8);                    
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(22.0f, 50.0f), new Vector2(18.0f, 50.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                            

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 6);                    
                    // Index 15 spans y 41 to 46, 5 units, at x 22. Index 16 below sits at x 24 and
                    // lists its points from y 43 down to 40.
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(22.0f, 41.0f), new Vector2(22.0f, 46.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                            

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 8);                    
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(24.0f, 43.0f), new Vector2(24.0f, 40.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                            

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 6);                    
                    // Indexes 17 to 19 stack three horizontal paths at y 47, 45 and 43, each
                    // spanning x 0 to 4. The point order alternates, so the middle one is listed
                    // from x 4 to 0. The x value 0 used here is the smallest in this list.
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(0.0f, 47.0f), new Vector2(4.0f, 47.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                            

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 6);                    
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(4.0f, 45.0f), new Vector2(0.0f, 45.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                            

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 8);                    
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(0.0f, 43.0f), new Vector2(4.0f, 43.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                            

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 8);                    
                    // Indexes 20 to 23 are four m03 entries with vertical paths covering y 36 to
                    // 40, at x 6, 10, 16 and 18. Only index 22 lists y 40 first.
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(6.0f, 36.0f), new Vector2(6.0f, 40.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                                

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 8);                    
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(10.0f, 36.0f), new Vector2(10.0f, 40.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                                

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 8);                    
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(16.0f, 40.0f), new Vector2(16.0f, 36.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                                

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 8);                    
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(18.0f, 36.0f), new Vector2(18.0f, 40.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                                

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 6);                    
                    // Indexes 24 and 25 use m01 with vertical paths of 4 and 5 units: y 26 to 30
                    // at x 2, then y 28 to 33 at x 4.
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(2.0f, 26.0f), new Vector2(2.0f, 30.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                                

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 6);                    
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(4.0f, 28.0f), new Vector2(4.0f, 33.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                                

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 8);                    
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(24.0f, 28.0f), new Vector2(24.0f, 33.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                                

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 8);                    
                    // The x value 26 here is the largest in the list; this path spans y 26 to 31.
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(26.0f, 26.0f), new Vector2(26.0f, 31.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                                

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 8);                    
                    // Index 28 is the last horizontal path, at y 26 from x 10 to 16.
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(10.0f, 26.0f), new Vector2(16.0f, 26.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                                    

                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 6);                    
                    // The y value 19 in this path is the smallest used by any entry.
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(8.0f, 19.0f), new Vector2(8.0f, 23.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                                    

                    // Index 30 is the final entry; once it is added, the list holds 31 objects.
                    ei = new EnemyInformation();                                        
                    ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 6);                    
                    ei.enemy_path = new Sce.PlayStation.Core.Vector2[]{new Vector2(20.0f, 23.0f), new Vector2(20.0f, 19.0f)};  
                    ei = ei.EnemyPathCorrect(ei);                   
                    this._enemyInfo.Add(ei);                                                                                                    
                }

                /// <summary>
                /// Returns the list field itself, not a copy, so adding, removing or changing
                /// entries through the result alters this Enemy's data for every later caller. The
                /// list is complete once the constructor has returned, and nothing here rebuilds
                /// it.
                /// </summary>
                public List<EnemyInformation> get_EnemyInfomation(){
                    return this._enemyInfo;
                }
            }
        }
}
