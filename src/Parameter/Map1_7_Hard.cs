/*
 * Holds fixed level data in two nested classes. Map keeps a 90-row grid of digit strings. Enemy
 * builds a list of 26 EnemyInformation entries in its constructor. Neither class shares state with
 * the other or with the outer class, and each fills its data once at construction and hands it out
 * through a getter that returns the stored object itself. For every enemy, the constructor sets a
 * status from get_MonsterAbility, then a two-point path, then passes the entry through
 * EnemyPathCorrect and adds the returned value.
 */
using System;
using System.Collections.Generic;
using Sce.PlayStation.Core;

namespace Parameter
{
    /// <summary>
    /// Has no fields of its own. Map and Enemy are nested types, so callers create them with new
    /// Map1_7_Hard.Map() or new Map1_7_Hard.Enemy() without needing an instance of this class.
    /// </summary>
    public class Map1_7_Hard
    {
        /// <summary>
        /// Does nothing, so constructing the outer class builds neither the map nor the enemies.
        /// </summary>
        public Map1_7_Hard()
        {
        }

        /// <summary>
        /// Builds the whole grid in its constructor, and nothing in this class changes it
        /// afterward.
        /// </summary>
        public class Map
        {
            //マップデータ、0.1.2…は画像の読み込みに使う部分です。
            private String[] _map;

            public Map()
            {
                // Row indexes run from 0 to 89, so the array has 90 entries. Rows 0 to 19 and many
                // later rows are all zeros.
                _map =new string[] {
"00000000000000000000000000000000000000000000000000000000",//0段目
"00000000000000000000000000000000000000000000000000000000",//1段目
"00000000000000000000000000000000000000000000000000000000",//2段目
"00000000000000000000000000000000000000000000000000000000",//3段目
"00000000000000000000000000000000000000000000000000000000",//4段目
"00000000000000000000000000000000000000000000000000000000",//5段目
"00000000000000000000000000000000000000000000000000000000",//6段目
"00000000000000000000000000000000000000000000000000000000",//7段目
"00000000000000000000000000000000000000000000000000000000",//8段目
"00000000000000000000000000000000000000000000000000000000",//9段目
"00000000000000000000000000000000000000000000000000000000",//10段目
"00000000000000000000000000000000000000000000000000000000",//11段目
"00000000000000000000000000000000000000000000000000000000",//12段目
"00000000000000000000000000000000000000000000000000000000",//13段目
"00000000000000000000000000000000000000000000000000000000",//14段目
"00000000000000000000000000000000000000000000000000000000",//15段目
"00000000000000000000000000000000000000000000000000000000",//16段目
"00000000000000000000000000000000000000000000000000000000",//17段目
"00000000000000000000000000000000000000000000000000000000",//18段目
"00000000000000000000000000000000000000000000000000000000",//19段目
"00000000000000000101010101010101010101010000000000000000",//20段目
"00000000000000000101010101010101010101010000000000000000",//21段目
"00000000000000000303000000000000000003030000000000000000",//22段目
"00000000000000000000000000000000000000000000000000000000",//23段目
"04040000000000000505000006060000000005050000000000000404",//24段目
"04040000000000000404040404040404040404040000000000000404",//25段目
"00000000000000000404040400000000040404040000000000000000",//26段目
"00000000000001010101010104040404010101010101000000000000",//27段目
"02020000000000000000000000000000000000000000000000000202",//28段目
"02020000000000000000000000000000000000000000000000000202",//29段目
"00000000000000000303030300000000030303030000000000000000",//30段目
"00000000000000000000000000000000000000000000000000000000",//31段目
"00000000000002020202000000000000000002020202000000000000",//32段目
"01010000000000000000000000000000000000000000000000000101",//33段目
"01010000000000000000000000000000000000000000000000000101",//34段目
"00000000000000000000000000000000000000000000000000000000",//35段目
"00000000000000000000000000000000000000000000000000000000",//36段目
"00000101010101010000010101010000000000000000000000000000",//37段目
"00000000000000000000000000000000000000000000000001010101",//38段目
"00000101010101010000010101010000000000000000000000000000",//39段目
"00000000000000000000000000000000000000000000000000000000",//40段目
"00000000000000000000000000000000000000000000000000000000",//41段目
"00000000000000000000000000000000000000000000000000000000",//42段目
"00000000000000000000000000000000000000000000000000000000",//43段目
"00000404000002020000020200000202000002020000000000000000",//44段目
"00000404000002020505020200000202050502020000000000000000",//45段目
"00000000000000000000000000000000000000000000000000000000",//46段目
"00000000000000000000000000000000000000000000000003030101",//47段目
"00000404000000000000000000000000000000000000000003030000",//48段目
"00000404000000000000000000000000000000000000000003030505",//49段目
"00000000000000000000000000000000000000000000000000000000",//50段目
"00000000000000000303030300000000010101010000000000000000",//51段目
"00000000000000000000000000000000000000000000000000000000",//52段目
"00000000000000000000000000000000000000000000000000000000",//53段目
"00000000000000000000000000000000000000000000000000000000",//54段目
"00000000000000000000000000000000000000000000000000000000",//55段目
"00000000000000000000000002020202020200000000000000000000",//56段目
"00000000000000000000000000000000000000000000000000000000",//57段目
"00000000000000000000000002020202020200000000000002020000",//58段目
"00000202020200000000000000000000000000000000000002020000",//59段目
"00000202020200000000000000000000000000000000000000000000",//60段目
"00000000000000000000000000000000000000000000000000000000",//61段目
"00000000000000000000000000000000000000000000000000000000",//62段目
"00000000000000000202010100000000000002020202000000000000",//63段目
"00000000020202020101010100000000000001010202020200000000",//64段目
"00000202000001010000000000000000000000000101020200000000",//65段目
"04040202010100000000000000000000000000000000010102020404",//66段目
"04040000000000000000000000000000000000000000000000000404",//67段目
"04040505000000000000010101010101010100000000000000000000",//68段目
"04040202000000000000000000000000000000000000000000000000",//69段目
"00000000000000000000000000000000000001010000010102020000",//70段目
"00000000000000000000000000000000000001010505010100000000",//71段目
"00000000000000000000000000000000000000000000000000000101",//72段目
"02020202010101010000000000000000000000000000000000000101",//73段目
"00000000000000000000000000000000000000000000000000000000",//74段目
"00000000000000000000000000000000000000000000000000000000",//75段目
"00000000000000000000000000000000000000000101020202020000",//76段目
"00000000000000000303030303030000000000000000020202020000",//77段目
"00000000000000000303030303030000000000000505020202020000",//78段目
"00000000000000000000000000000000000000000000000000000000",//79段目
"00000000000000000000000000000000000000000000000000000000",//80段目
"00000000000000000000000000000000000000000000000000000000",//81段目
"00000000000000000000000000000000000000000000000000000000",//82段目
"00000101010101010000000000000000000000000000000000000000",//83段目
"00000101010101010000000000000000000000000000000000000000",//84段目
"00000000000000000000000000000000000000000000000002020202",//85段目
"00000000000000000000000000000000000000000000000003030303",//86段目
"00000000000000000000000000000000000000000000000000000000",//87段目
"00000000000000000000000000000000000000000000000000000000",//88段目
"00000000000000000000000000000000000000000000000000000000"};//89段目
            }

            /// <summary>
            /// Returns the stored array, not a copy, so a caller that writes into it changes the
            /// map for every later caller of this instance.
            /// </summary>
            public String[] get_map()
            {
                return _map;
            }
        }

        /// <summary>
        /// Creates every enemy for the level in the constructor, and nothing in this class adds to
        /// the list later.
        /// </summary>
        public class Enemy
        {
        /// <summary>
        /// Entries keep the order in which the constructor adds them, so the list index of an enemy
        /// follows its block position below.
        /// </summary>
        private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
       
        /// <summary>
        /// Each block repeats the same four steps: new instance, status, path, then
        /// EnemyPathCorrect and Add. The second argument to get_MonsterAbility is 30 for every m03
        /// entry, 25 for every m01 and m02 entry, and 16 for every m04 entry.
        /// </summary>
        public Enemy()
        {
            // The two Vector2 points of each path here share either x or y, so every path runs
            // straight along one axis. For example, (0, 77) to (6, 77) keeps y at 77 and changes
            // only x, by 6.
            EnemyInformation instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            instance1.enemy_path = new Vector2[2] { new Vector2(0, 77), new Vector2(6, 77) };
            // The result of EnemyPathCorrect replaces instance1, so the list receives the returned
            // value rather than necessarily the object built above. It is called only after
            // enemyStatus and enemy_path are set, so the value passed in already carries this
            // entry's status and path.
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);
            // A fresh EnemyInformation starts each entry. If the type is a class, writing into the
            // previous instance instead would change the entry already stored in the list.
            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            instance1.enemy_path = new Vector2[2] { new Vector2(14, 74), new Vector2(14, 77) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);

            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
            // The start point has the higher y here, so this path goes from y 77 down to y 74.
            // That is the reverse direction of the entry just above it at x 14.
            instance1.enemy_path = new Vector2[2] { new Vector2(18, 77), new Vector2(18, 74) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);

            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
            instance1.enemy_path = new Vector2[2] { new Vector2(14, 72), new Vector2(8, 72) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);

            // This entry and the next one use the identical path (6, 70) to (12, 70), but with
            // different monster types, m02 and then m01.
            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
            instance1.enemy_path = new Vector2[2] { new Vector2(6, 70), new Vector2(12, 70) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);
            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
            instance1.enemy_path = new Vector2[2] { new Vector2(6, 70), new Vector2(12, 70) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);

            // This entry and the next two span the same range, y 60 to 65, at x 12, 14 and 16.
            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
            instance1.enemy_path = new Vector2[2] { new Vector2(12, 60), new Vector2(12, 65) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);

            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
            instance1.enemy_path = new Vector2[2] { new Vector2(14, 60), new Vector2(14, 65) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);


            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
            instance1.enemy_path = new Vector2[2] { new Vector2(16, 60), new Vector2(16, 65) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);

            // Runs horizontally at y 57 from x 6 to x 10, while the next entry runs vertically at
            // x 20 from y 54 to 58.
            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
            instance1.enemy_path = new Vector2[2] { new Vector2(6, 57), new Vector2(10, 57) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);

            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
            instance1.enemy_path = new Vector2[2] { new Vector2(20, 54), new Vector2(20, 58) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);



            // This entry and the next both lie at y 52. This one moves from x 2 to x 8, and the
            // next one moves from x 18 back toward x 12.
            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
            instance1.enemy_path = new Vector2[2] { new Vector2(2, 52), new Vector2(8, 52) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);

            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
            instance1.enemy_path = new Vector2[2] { new Vector2(18, 52), new Vector2(12, 52) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);


            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
            instance1.enemy_path = new Vector2[2] { new Vector2(4, 42), new Vector2(4, 46) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);

            // Runs from y 46 up to y 42, the opposite direction of the m01 entry above it at x 4,
            // which runs from 42 to 46.
            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            instance1.enemy_path = new Vector2[2] { new Vector2(22, 46), new Vector2(22, 42) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);

            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            instance1.enemy_path = new Vector2[2] { new Vector2(10, 42), new Vector2(18, 42) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);

            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            instance1.enemy_path = new Vector2[2] { new Vector2(8, 36), new Vector2(8, 40) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);


            // This is the first m04 entry. The other two m04 entries are the last two blocks of
            // the constructor.
            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
            instance1.enemy_path = new Vector2[2] { new Vector2(14, 37), new Vector2(20, 37) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);

            // This entry and the next three all span y 30 to 34, at x 22, 24, 2 and 4, with two
            // m02 entries followed by two m01 entries.
            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
            instance1.enemy_path = new Vector2[2] { new Vector2(22, 30), new Vector2(22, 34) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);

            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
            instance1.enemy_path = new Vector2[2] { new Vector2(24, 30), new Vector2(24, 34) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);


            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
            instance1.enemy_path = new Vector2[2] { new Vector2(2, 30), new Vector2(2, 34) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);

            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
            instance1.enemy_path = new Vector2[2] { new Vector2(4, 30), new Vector2(4, 34) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);

            // This entry and the next span y 22 to 26, at x 4 and x 22, both as m03.
            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            instance1.enemy_path = new Vector2[2] { new Vector2(4, 22), new Vector2(4, 26) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);

            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
            instance1.enemy_path = new Vector2[2] { new Vector2(22, 22), new Vector2(22, 26) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);


            // The last two entries come after the y 22 blocks, so they break the mostly descending
            // y order of the entries before them. This one lies on y 46, and the final one spans y
            // 29 to 33 at x 12.
            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
            instance1.enemy_path = new Vector2[2] { new Vector2(8, 46), new Vector2(16, 46) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);

            instance1 = new EnemyInformation();
            instance1.enemyStatus = instance1.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
            instance1.enemy_path = new Vector2[2] { new Vector2(12, 29), new Vector2(12, 33) };
            instance1 = instance1.EnemyPathCorrect(instance1);
            _enemyInfo.Add(instance1);

        }
        /// <summary>
        /// Returns the stored list, not a copy, so adding, removing or changing entries through it
        /// alters this Enemy's data for every caller.
        /// </summary>
        public List<EnemyInformation> get_EnemyInfomation()
        {
            return (this._enemyInfo);
        }

        }
    }
}
