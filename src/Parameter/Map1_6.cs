/*
 * Holds fixed data for one map in two independent nested classes: a grid of digit strings in Map,
 * and a list of enemy entries that Enemy builds in its constructor. The outer class keeps no
 * state, and its empty constructor creates neither nested class, so callers construct Map and
 * Enemy themselves. They read the data through get_map and get_EnemyInfomation, which hand back
 * the instance's own array or list rather than a copy. Every enemy entry is built in the same four
 * steps: a fresh EnemyInformation gets enemyStatus from get_MonsterAbility, a two-point path is
 * assigned, the entry passes through EnemyPathCorrect, and the returned object is appended, so
 * list order follows the order of blocks in the constructor.
 */
using Sce.PlayStation.Core;
using System.Collections.Generic;

namespace Parameter{
    //マップ１-６
    public class Map1_6{
        //コンストラクタ
        public Map1_6(){
        }
        /// <summary>
        /// Keeps one grid of digit strings in a field initialiser, so each new Map gets its own
        /// array built from the literal below. Nothing in the class writes to that array after
        /// construction; the only member that touches it is the getter.
        /// </summary>
        public class Map{
            //オブジェクト表示
            private string[] _map = new string[]{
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
                "02020202020200000000000000000000000000000000000000000000",
                "02020202020200000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000010101010101010101010101000000000000",
                "00000000000000000000030300000000000004040404000000000000",
                "00000000020200000000030300000006060004040404000000000000",
                "00000000020200000000030303030303030304040404000000000000",
                "00000000000000000000040404040404040404040000000000000000",
                "00000000000000000000020202020202020202020505000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "03030202000000000000000000000000000000000000000000000000",
                "03030202000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000002020202020202020000",
                "00000000000000000000000000000000000002020202020202020000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000020201010101010102020000000000000000000000000000",
                "00000000000001010000010100000000000000000202010101010101",
                "00000000000001010505010100000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000010101010000000000000000000000000000000001010101",
                "00000000030303030000000001010101010101010000000000000000",
                "00000000020200000000000003030000030303030000000000000000",
                "00000000020205050000000003030505030303030000000002020202",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000101010100000000",
                "00000000000000000101010100000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "01010101000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "02020202000000000000000002020202000000000000000000000000",
                "02020000000000000000000002020202020202020000000000000000",
                "02020505000000000000000002020202000002020202020200000000",
                "00000000000000000000000000000000050501010101010100000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000020203030000000000000000000000000000000000000000",
                "00000000020203030000000002020202020202020000000000000000",
                "00000000020200000000000001010202010102020505000000000000",
                "00000000020205050000000001010000000000000101000000000000",
                "00000000000000000000000001010000000000000101000001010000",
                "00000000000000000000000000000000000000000000000001010000",
                "00000000000000000000000000000000000000000000000001010000",
                "00000000000000000000000000000000000000000000000001010000",
                "00000000000000000000000000000000000000000000000001010000",
                "00000303040403030000000000000000000000000000020202020000",
                "00000000000000000000000000000000000000000000010101010000",
                "00000202000000000000000000000000000000000000000001010000",
                "00000202000000000000000000000000000000000000050502020202",
                "02020000000000000000000002020202020200000000000001010101",
                "02020000000000000000000000000000000000000000000001010101",
                "04040000000000000000000002020202020200000000000000000000",
                "04040000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000003030202",
                "01010101010100000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000",
                "00000000000000000000000000000000000000000000000000000000"
            };
            //getter
            public string[] get_map(){
                // Returns the field itself. C# arrays are reference objects, so a caller that
                // assigns to an element of the result changes this instance's grid for every later
                // get_map call on it. Strings are immutable, so a row can only be replaced as a
                // whole, never edited in place.
                return _map;
            }
        }
        //敵情報
        public class Enemy{
            //リストの情報
            List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
            //デフォルトコンストラクタ
            public Enemy()
            {
                /***********************
                 * アライグマ
                 ***********************/
                /*         １匹目         */
                EnemyInformation enemyInformation = new EnemyInformation();
                // First entry: type m01 with 6 as the second argument. get_MonsterAbility is
                // called on the fresh instance and its result becomes enemyStatus before any path
                // is set. Every entry under the アライグマ and ハリネズミ labels uses this same m01 and 6
                // pair.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m01,6);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(6, 76),
                                                             new Vector2(12, 76)};
                //エネミ－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Stored at index 0; List keeps insertion order, so each entry's index follows the
                // order of blocks in this constructor. The return of EnemyPathCorrect is assigned
                // back to the local first, so the object added is whatever that call returned, not
                // necessarily the one created above.
                _enemyInfo.Add(enemyInformation);
                /*         ２匹目         */
                enemyInformation = new EnemyInformation();
                // The local variable is reused, but a new EnemyInformation is created before each
                // entry. Because of that, the assignments that follow never touch an entry that is
                // already in the list.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m01,6);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(20, 76),
                                                             new Vector2(16, 76)};
                //エネミ－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 1. Its path lists (20,76) before (16,76), with the larger x first, while
                // the entry before it on the same row lists the smaller x first. The two points
                // are kept in the order written.
                _enemyInfo.Add(enemyInformation);               
                /***********************
                 * ワニ
                 ***********************/
                /*         １匹目         */
                enemyInformation = new EnemyInformation();
                // Type m02 with 6 as the second argument; every entry under a ワニ label in this
                // constructor uses this pair.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m02,6);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(4, 72),
                                                             new Vector2(10, 72)};             
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 2. The path runs along y=72 between x=4 and x=10; both points share y and
                // differ only in x.
                _enemyInfo.Add(enemyInformation);
                /*         ２匹目         */
                enemyInformation = new EnemyInformation();
                // Same m02 and 6 pair as the entry before; only the path differs.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m02,6);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(2,81),
                                                             new Vector2(6,81)};                
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 3. This path lies on y=81, which is odd, so the literal alone does not
                // keep the even-coordinate rule stated above. The entry is added only after
                // passing through EnemyPathCorrect.
                _enemyInfo.Add(enemyInformation);
                /*         ３匹目         */
                enemyInformation = new EnemyInformation();
                // A second m02 entry on y=72, from x=16 to x=20, lying to the right of the first
                // one on that row.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m02,6);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(16, 72),
                                                             new Vector2(20, 72)};                
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 4, the last of the first five entries.
                _enemyInfo.Add(enemyInformation);                               
                /***********************
                 * ハリネズミ
                 ***********************/
                /*         １匹目         */
                enemyInformation = new EnemyInformation();
                // Uses m01 with 6, the same arguments as the アライグマ entries. Within this list,
                // these entries differ from those only in their paths.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m01,6);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(0, 62),
                                                             new Vector2(0, 67)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 5. This path is vertical: x stays 0 while y goes from 62 to 67, and 67 is
                // odd.
                _enemyInfo.Add(enemyInformation);
                /*         ２匹目         */
                enemyInformation = new EnemyInformation();
                // Same arguments as the previous entry; the path is moved to x=2.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m01,6);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(2, 62),
                                                             new Vector2(2, 67)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 6, a vertical path at x=2 that runs parallel to index 5.
                _enemyInfo.Add(enemyInformation);
                /*         ３匹目         */
                enemyInformation = new EnemyInformation();
                // Points are given with y=67 first and y=62 second, the reverse of the two entries
                // before.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m01,6);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(8, 67),
                                                             new Vector2(8, 62)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 7.
                _enemyInfo.Add(enemyInformation);
                /*         ４匹目         */
                enemyInformation = new EnemyInformation();
                // Reversed point order again, at x=10.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m01,6);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(10, 67),
                                                             new Vector2(10, 62)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 8. With the three entries before it, this gives four vertical paths at x =
                // 0, 2, 8 and 10, each spanning y 62 to 67.
                _enemyInfo.Add(enemyInformation);
                /***********************
                 * 亀
                 ***********************/
                /*         １匹目         */
                enemyInformation = new EnemyInformation();
                // Type m03 takes 8 as its second argument, unlike the 6 used with m01 and m02;
                // every m03 entry in this constructor uses 8.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m03,8);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(4, 58),
                                                             new Vector2(10, 58)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 9, horizontal along y=58 from x=4 to x=10.
                _enemyInfo.Add(enemyInformation);
                /*         ２匹目         */
                enemyInformation = new EnemyInformation();
                // The path lies on y=55, which is odd, while both x values, 26 and 20, are even;
                // the larger x is listed first.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m03,8);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(26, 55),
                                                             new Vector2(20, 55)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 10.
                _enemyInfo.Add(enemyInformation);               
                /*         ３匹目         */
                enemyInformation = new EnemyInformation();
                // Horizontal along y=64 from x=22 to x=26, both values even.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m03,8);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(22, 64),
                                                             new Vector2(26, 64)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 11, the last of the first three m03 entries.
                _enemyInfo.Add(enemyInformation);                               
                /***********************
                 * ワニ
                 ***********************/
                /*         １匹目         */
                enemyInformation = new EnemyInformation();
                // A second ワニ group begins with m02 and 6 again. Label and arguments repeat the
                // earlier group, but these paths are vertical between y=45 and y=49, both of them
                // odd.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m02,6);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(0, 45),
                                                             new Vector2(0, 49)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 12.
                _enemyInfo.Add(enemyInformation);
                /*         ２匹目         */
                enemyInformation = new EnemyInformation();
                // Same m02 and 6 pair, with the path moved to x=2.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m02,6);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(2, 45),
                                                             new Vector2(2, 49)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 13.
                _enemyInfo.Add(enemyInformation);
                /*         ３匹目         */
                enemyInformation = new EnemyInformation();
                // Point order reversed: y=49 first, then y=45.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m02,6);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(8, 49),
                                                             new Vector2(8, 45)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 14.
                _enemyInfo.Add(enemyInformation);
                /*         ４匹目         */
                enemyInformation = new EnemyInformation();
                // Reversed order again, at x=10.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m02,6);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(10, 49),
                                                             new Vector2(10, 45)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 15. These four entries repeat the x layout of indices 5 to 8 (x = 0, 2, 8
                // and 10), moved to the y range 45 to 49.
                _enemyInfo.Add(enemyInformation);
                /***********************
                 * アライグマ
                 ***********************/
                /*         １匹目         */
                enemyInformation = new EnemyInformation();
                // m01 with 6 under a second アライグマ label; vertical paths at x=20 and x=22 over the
                // same y range as the group above.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m01,6);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(20, 45),
                                                             new Vector2(20, 49)};
                //エネミ－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 16.
                _enemyInfo.Add(enemyInformation);
                /*         ２匹目         */
                enemyInformation = new EnemyInformation();
                // The second point comes first here: y=49, then y=45.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m01,6);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(22, 49),
                                                             new Vector2(22, 45)};
                //エネミ－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 17.
                _enemyInfo.Add(enemyInformation);                               
                /***********************
                 * 亀
                 ***********************/
                /*         １匹目         */
                enemyInformation = new EnemyInformation();
                // m03 with 8, horizontal on y=38 from x=14 to x=20.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m03,8);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(14, 38),
                                                             new Vector2(20, 38)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 18.
                _enemyInfo.Add(enemyInformation);
                /*         ２匹目         */
                enemyInformation = new EnemyInformation();
                // Vertical at x=0, from y=36 to y=40.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m03,8);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(0, 36),
                                                             new Vector2(0, 40)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 19.
                _enemyInfo.Add(enemyInformation);
                /***********************
                 * スターブロック
                 ***********************/
                /*         １匹目         */
                enemyInformation = new EnemyInformation();
                // The only m04 entry, with 4 as its second argument. Both points are written on
                // one line but still form a two-element path, horizontal on y=53 from x=4 to x=12;
                // 53 is odd.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m04,4);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(4,53),new Vector2(12,53)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 20, the single entry under the スターブロック label.
                _enemyInfo.Add(enemyInformation); 
                /***********************
                 * 亀
                 ***********************/
                /*         ２匹目         */
                enemyInformation = new EnemyInformation();
                // The label count restarts at 2匹目 here, but comments carry no data, so the list
                // index simply continues from the entry before. m03 with 8, vertical at x=0 from
                // y=23 to y=27.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m03,8);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(0, 23),
                                                             new Vector2(0, 27)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 21.
                _enemyInfo.Add(enemyInformation);
                /*         ３匹目         */
                enemyInformation = new EnemyInformation();
                // Same column span, listed from y=27 down to y=23 at x=2.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m03,8);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(2, 27),
                                                             new Vector2(2, 23)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 22.
                _enemyInfo.Add(enemyInformation);
                /*         ４匹目         */
                enemyInformation = new EnemyInformation();
                // Vertical at x=8, from y=23 to y=27.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m03,8);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(8, 23),
                                                             new Vector2(8, 27)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 23.
                _enemyInfo.Add(enemyInformation);
                /*         ５匹目         */
                enemyInformation = new EnemyInformation();
                // At x=6, listed from y=27 down to y=23.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m03,8);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(6, 27),
                                                             new Vector2(6, 23)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 24.
                _enemyInfo.Add(enemyInformation);
                /*         ６匹目         */
                enemyInformation = new EnemyInformation();
                // Horizontal on y=19, listed from x=24 down to x=18.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m03,8);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(24, 19),
                                                             new Vector2(18, 19)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 25, the last m03 entry; eleven entries in the list use m03.
                _enemyInfo.Add(enemyInformation);
                /***********************
                 * ワニ
                 ***********************/
                /*         １匹目         */
                enemyInformation = new EnemyInformation();
                // m02 with 6, vertical at x=12 from y=30 to y=33; 33 is odd.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m02,6);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(12, 30),
                                                             new Vector2(12, 33)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 26.
                _enemyInfo.Add(enemyInformation);
                /*         ２匹目         */
                enemyInformation = new EnemyInformation();
                // Starts at y=29, which is odd, and ends at y=32, which is even, so the two ends
                // differ in parity. The path stays on x=20 throughout.
                enemyInformation.enemyStatus = enemyInformation.get_MonsterAbility(EnemyInformation.MonsterType.m02,6);
                //エネミーパス
                enemyInformation.enemy_path = new Vector2[2]{new Vector2(20, 29),
                                                             new Vector2(20, 32)};
                //エネミー－の座標は絶対に偶数にする
                enemyInformation = enemyInformation.EnemyPathCorrect(enemyInformation);
                // Index 27, the last of 28 entries. Nothing is added after this, so
                // get_EnemyInfomation returns a 28-element list unless a caller has changed it.
                _enemyInfo.Add(enemyInformation);
            }
            //getter
            public List<EnemyInformation> get_EnemyInfomation(){
                // Returns the list object held by this instance, not a copy. Adding, removing or
                // reordering through the result changes what later calls on the same Enemy return.
                // A new Enemy rebuilds all 28 entries from scratch, because both the list and its
                // contents are created per instance.
                return _enemyInfo;
            }
        }
    }
}
