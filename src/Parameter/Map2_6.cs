/*
 * Holds the fixed data for one map: a grid of digit rows and a list of walking enemies. Both are
 * built in parameterless constructors and handed out by getters. Map fills a string array once,
 * and get_map returns it. Enemy builds its list once. Each entry gets a status from
 * get_MonsterAbility, then a two-point path, and is then passed through EnemyPathCorrect before it
 * is added. The two nested classes share no state, so either can be created alone and in any
 * order.
 */
using System;
using System.Collections.Generic;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D;

/*
 * 0:通常    　↓
 * 1:ワープ１   ↓
 * 2:ワープ２      被ワープ(T字通路)
 * 3:ワープ２   ↑
 * 4:通路
 * 5:広場
 * 6:壁
 * 7:暗黒            1ページ目は 50 × 50 なのでチップサイズを 「50*50」に設定
*/

namespace Parameter{
    /// <summary>
    /// Map2_6 has no members of its own. It only groups the nested types, which are reached as
    /// Map2_6.Map and Map2_6.Enemy.
    /// </summary>
    public class Map2_6{
        /// <summary>
        /// Every new Map builds its own new array in the constructor, so two instances never share
        /// rows.
        /// </summary>
        public class Map{
            /// <summary>
            /// Set only in the constructor and never reassigned. The shown rows use the digits 0 to
            /// 6 and no 7, and the row marked 56 is the only one holding a 6.
            /// </summary>
            private String[] _map;

            /// <summary>
            /// The rows are written top to bottom in the initializer, so their written order is
            /// their index order in _map.
            /// </summary>
            public Map(){
                // The trailing number on each row is not its array index. It rises by two per row
                // and jumps from 38 to 42 and from 140 to 148. So the row marked 44, the starting
                // point, is _map[21]. The row marked 52 is _map[25]. The last row, marked 186, is
                // _map[89] of 90 rows. The header above the rows marks every tenth character.
                // Inserting or deleting a row shifts the index of every row after it.
                _map = new String[]{
                //0         　　 10　　　　 20　　　　 30　　　　 40　　　　 50　　　　
                "00000000000000000000000000000000000000000000000000000000",//0
                "00000000000000000000000000000000000000000000000000000000",//2
                "00000000000000000000000000000000000000000000000000000000",//4
                "00000000000000000000000000000000000000000000000000000000",//6
                "00000000000000000000000000000000000000000000000000000000",//8
                "00000000000000000000000000000000000000000000000000000000",//10
                "00000000000000000000000000000000000000000000000000000000",//12
                "00000000000000000000000000000000000000000000000000000000",//14
                "00000000000000000000000000000000000000000000000000000000",//16
                "00000000000000000000000000000000000000000000000000000000",//18
                "00000000000000000000000000000000000000000000000000000000",//20
                "00000000000000000000000000000000000000000000000000000000",//22
                "00000000000000000000000000000000000000000000000000000000",//24
                "00000000000000000000000000000000000000000000000000000000",//26
                "00000000000000000000000000000000000000000000000000000000",//28
                "00000000000000000000000000000000000000000000000000000000",//30
                "00000000000000000000000000000000000000000000000000000000",//32
                "00000000000000000000000000000000000000000000000000000000",//34
                "00000000000000000000000000000000000000000000000000000000",//36
                "00000000000000000000000000000000000000000000000000000000",//38
                "00000000000000000000000000000000000000000000000000000000",//42
                "00000000000000000404040404040505040404040404000000000000",//44←ここが始点
                "00000000000000000000040404040404040404040000000000000000",//46
                "00000000000000000000040400000000000004040000000000000000",//48
                "00000000000002020404040400000000000004040404020200000000",//50
                "00000000000000000404000000000000000000000404000000000000",//52←ここから画面に出てくる
                "00000000000000000404000000000000000000000404000000000000",//54
                "00000000000002020404000000000606000000000404020200000000",//56
                "00000000000000000404040404040404040404040404000000000000",//58
                "00000000000000000000000000000000000000000000000000000000",//60
                "00000000000000000404040403030303030304040404000000000000",//62
                "00000000000000000000000000000000000000000000000000000000",//64
                "00000000000000000000000000000000000000000000000000000000",//66
                "00000000000000000000000000000000000000000000000000000000",//68
                "00000000000000000000000000000000000000000000000000000000",//70
                "01010101000000000000000000000000000000000000000000000000",//72
                "00000000000000000000000000000000000002020000000003030303",//74
                "00000000000000000000000000000000020200000404040400000000",//76
                "00000303000000000000000000000000000000000000000000000000",//78
                "00000303000004040000040400000000000000000000000000000000",//80
                "00000303000004040505040400000000000000000000000000000000",//82
                "00000404000000000000000000000000000000000000000000000000",//84
                "00000404000000000000000000000404000004040000000000000000",//86
                "00000404000000000000000000000404050504040000000000000000",//88
                "00000000000000000000000000000000000000000000000001010101",//90
                "00000000040400000404000000000000000000000000000000000000",//92
                "03030303040405050404000000000000000000000000000000000000",//94
                "00000000000000000000000000000000000000000000000000000000",//96
                "00000000000000000000000000000000000000000000000000000000",//98
                "04040404000000000000000000000000000000000000000000000000",//100
                "00000000000000000000000000000000000000000000000000000000",//102
                "00000000000000000000000000000000000000000000000000000000",//104
                "00000000000004040000040400000000000004040000040400000000",//106
                "04040000000004040505040400000000000004040505040400000000",//108
                "00000000000000000000000000000000000000000000000002020202",//110
                "00000000000000000000000000000000000000000000000000000000",//112
                "00000303000000000000000000000000000000000000000000000000",//114
                "00000303000000000000000000000000000000000000000003030303",//116
                "00000000000000000000000002020202000000000000000000000000",//118
                "00000505000000000000050503030303050500000000000000000000",//120
                "00000404000000000000000000000000000000000000000000000000",//122
                "00000404000000000000000000000000000000000000000000000000",//124
                "00000404000000000000000000000000000000000000000000000000",//126
                "00000404000000000000000000000000000000000000000000000000",//128
                "00000000000000000000000000000000000000000000000000000000",//130
                "00000404020200000000000000000000000000000101010104040404",//132
                "00000000000000000000000000000000000000000000000000000000",//134
                "00000000000000000000000000000000000000000000000000000000",//136
                "00000000000000000000000000000000000000000000000000000000",//138
                "00000000000000000000000000000000000000000000000000000000",//140
                "00000000000000000000000000000000000000000000040404040404",//148
                "04040404010100000000000004040404000000000000000000000000",//150
                "02020303000000000000000000000000000000000000000000000000",//152
                "00000000000000000000000000000000000000000000000003030303",//154
                "00000000000000000000000000000000040403030000020202020202",//156
                "02020303040400000000000000000000000000030505020202020202",//158
                "00000000000000000000000000000000000000000000000000000000",//160
                "00000000000000000000000000000000000000000000000000000000",//162
                "02020000000000000000000000000000000000000000000002020202",//164
                "02020000000000000000000000000000000000000000000000000000",//166
                "04040000010101010101000000000000000000000000000000000000",//168
                "00000000000000000000000000000000000000000000000000000000",//170
                "00000000000000000000000000000000000000000000000000000000",//172
                "00000000000000000000000000000000000000000000000000000000",//174
                "00000000000000000000000000000000000000000000000000000000",//176
                "00000000000000000000000000000000000000000000000000000000",//178
                "00000000000000000000000000000000000000000000000000000000",//180
                "00000000000000000000000000000000000000000000000000000000",//182
                "00000000000000000000000000000000000000000000000000000000",//184
                "00000000000000000000000000000000000000000000000000000000",//186
            };
            }

            //このファイル読むときに使うメソッドだよここは触らなくていい
            public String[] get_map()
            {
                // Returns the field itself, not a copy, because C# arrays are reference types. A
                // caller that changes an element changes what every later get_map call on this
                // instance returns.
                return _map;
            }

        }
        /*
         ここはバトルの敵じゃなくてただの自動歩行の敵
         敵のステータスはいじっていい。
        */
        public class Enemy{
            /// <summary>
            /// Starts empty when the object is created and is filled only by the constructor below.
            /// Entries keep the order in which the blocks run. Index 0 is the enemy walking from
            /// (8,74) to (10,74), and index 27 is the one from (24,21) to (24,25).
            /// </summary>
            private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
            /// <summary>
            /// Adds 28 entries, each with the same four steps: create, set status, set path,
            /// correct and add. Nine use m01, nine use m02, seven use m03 and three use m04. To add
            /// an enemy, copy a whole block so that no step is left out.
            /// </summary>
            public Enemy()
            {
            // A fresh EnemyInformation is made for each block, and only the variable is reused. So
            // fields set for one enemy never carry over to the next.
            EnemyInformation enemyInfo = new EnemyInformation();
            // get_MonsterAbility is called on the new instance, and its result is stored as
            // enemyStatus. In this constructor m01 and m02 always come with 18, m03 with 24, and
            // m04 with 13 or 14.
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01,18);
            // Every path here has two points that share either x or y, so each one runs straight
            // across or straight up and down. Here y stays 74 while x goes from 8 to 10. The
            // written order of the two points is kept. Block 143 lists 14 before 12, the reverse
            // of this one.
            enemyInfo.enemy_path = new Vector2[]{new Vector2(8.0f,74.0f),new Vector2(10.0f,74.0f)};
            // The result of EnemyPathCorrect is assigned back to enemyInfo, so the list receives
            // whatever it returns, not necessarily the object built above. enemyStatus and
            // enemy_path must be set before this call, because the object is passed in with them
            // already filled.
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            // Adding after the assignment above means the stored entry is the returned one. Moving
            // this line up, or dropping that assignment, would store the object as it stood before
            // EnemyPathCorrect.
            _enemyInfo.Add(enemyInfo);

            // Same type and number as the first block, with a path on the same y of 74 but written
            // from the larger x, 14, down to 12.
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01,18);
            // The first point has the larger x. The order is passed on to EnemyPathCorrect
            // unchanged.
            enemyInfo.enemy_path = new Vector2[]{new Vector2(14.0f,74.0f),new Vector2(12.0f,74.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,18);
            // Horizontal again, at y 80, running from x 10 to 14, a span of four.
            enemyInfo.enemy_path = new Vector2[]{new Vector2(10.0f,80.0f),new Vector2(14.0f,80.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,18);
            // The span here is six, from x 18 down to 12, at y 77.
            enemyInfo.enemy_path = new Vector2[]{new Vector2(18.0f,77.0f),new Vector2(12.0f,77.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01,18);
            enemyInfo.enemy_path = new Vector2[]{new Vector2(6.0f,72.0f),new Vector2(12.0f,72.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01,18);
            // The first vertical path: x stays 4 while y goes from 54 to 58. The next two blocks
            // repeat this span at x 6 and x 8.
            enemyInfo.enemy_path = new Vector2[]{new Vector2(4.0f,54.0f),new Vector2(4.0f,58.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,18);
            enemyInfo.enemy_path = new Vector2[]{new Vector2(6.0f,54.0f),new Vector2(6.0f,58.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,18);
            enemyInfo.enemy_path = new Vector2[]{new Vector2(8.0f,54.0f),new Vector2(8.0f,58.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,18);
            // The three blocks starting here share the y span 55 to 59 at x 18, 20 and 22. They
            // alternate m02, m01, m01.
            enemyInfo.enemy_path = new Vector2[]{new Vector2(18.0f,55.0f),new Vector2(18.0f,59.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01,18);
            enemyInfo.enemy_path = new Vector2[]{new Vector2(20.0f,55.0f),new Vector2(20.0f,59.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01,18);
            enemyInfo.enemy_path = new Vector2[]{new Vector2(22.0f,55.0f),new Vector2(22.0f,59.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            // The first m04 entry, with 13. It and the next block cover the same y span, 62 to 66,
            // at x 14 and x 10.
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m04,13);
            enemyInfo.enemy_path = new Vector2[]{new Vector2(14.0f,62.0f),new Vector2(14.0f,66.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m04,13);
            enemyInfo.enemy_path = new Vector2[]{new Vector2(10.0f,62.0f),new Vector2(10.0f,66.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            // The first m03 entry, with 24. It runs horizontally along y 55 from x 10 to 16.
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03,24);
            enemyInfo.enemy_path = new Vector2[]{new Vector2(10.0f,55.0f),new Vector2(16.0f,55.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,18);
            // This span is three, from y 49 to 52. The next three blocks use 48 to 52 at x 12, 14
            // and 16.
            enemyInfo.enemy_path = new Vector2[]{new Vector2(4.0f,49.0f),new Vector2(4.0f,52.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,18);
            enemyInfo.enemy_path = new Vector2[]{new Vector2(12.0f,48.0f),new Vector2(12.0f,52.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01,18);
            enemyInfo.enemy_path = new Vector2[]{new Vector2(14.0f,48.0f),new Vector2(14.0f,52.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01,18);
            enemyInfo.enemy_path = new Vector2[]{new Vector2(16.0f,48.0f),new Vector2(16.0f,52.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,18);
            enemyInfo.enemy_path = new Vector2[]{new Vector2(12.0f,38.0f),new Vector2(12.0f,42.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02,18);
            // The two blocks starting here end at y 41, where block 245 ends at 42, so their span
            // is three instead of four.
            enemyInfo.enemy_path = new Vector2[]{new Vector2(20.0f,38.0f),new Vector2(20.0f,41.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01,18);
            enemyInfo.enemy_path = new Vector2[]{new Vector2(22.0f,38.0f),new Vector2(22.0f,41.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03,24);
            // From here to block 291, every entry is m03 with 24. Five of the six paths are
            // vertical and one is horizontal.
            enemyInfo.enemy_path = new Vector2[]{new Vector2(4.0f,36.0f),new Vector2(4.0f,40.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03,24);
            enemyInfo.enemy_path = new Vector2[]{new Vector2(4.0f,34.0f),new Vector2(10.0f,34.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03,24);
            enemyInfo.enemy_path = new Vector2[]{new Vector2(4.0f,18.0f),new Vector2(4.0f,22.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03,24);
            enemyInfo.enemy_path = new Vector2[]{new Vector2(2.0f,20.0f),new Vector2(2.0f,24.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03,24);
            // x is 0 here, the smallest x among these paths.
            enemyInfo.enemy_path = new Vector2[]{new Vector2(0.0f,22.0f),new Vector2(0.0f,26.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03,24);
            // The first point, x 6, is larger than the second, x 2, as in block 143.
            enemyInfo.enemy_path = new Vector2[]{new Vector2(6.0f,28.0f),new Vector2(2.0f,28.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);

            // The last entry and the only call with 14. Its vertical path at x 24 runs from y 21
            // to 25.
            enemyInfo = new EnemyInformation();
            enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m04,14);
            enemyInfo.enemy_path = new Vector2[]{new Vector2(24.0f,21.0f),new Vector2(24.0f,25.0f)};
            enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
            _enemyInfo.Add(enemyInfo);
            }

            //このファイル読むときに使うメソッドだよここは触らなくていい
            public List<EnemyInformation> get_EnemyInfomation(){
                // Returns the list itself, not a copy. A caller that adds, removes or edits
                // entries changes what every later call on this instance returns.
                return _enemyInfo;
            }

        }
    }
}
