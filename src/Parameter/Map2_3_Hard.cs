/*
 * Holds the fixed data for one stage: a nested Map class that builds a grid of digit strings, and
 * a nested Enemy class that builds a list of 35 EnemyInformation entries. Each enemy entry gets a
 * status from get_MonsterAbility and a two-point path, which is then passed through
 * EnemyPathCorrect. Both nested classes fill all their data in their constructors, so a caller
 * only creates one and reads it through get_map or get_EnemyInfomation, with no setup call in
 * between. The two classes share no state, and each getter returns the stored collection itself,
 * so a caller's edits stay in that instance.
 */
using System.Collections.Generic;

using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

namespace Parameter
{
    /// <summary>
    /// Serves only as a container for the nested Map and Enemy classes and has no fields or methods
    /// of its own; a caller can create Map2_3_Hard.Map or Map2_3_Hard.Enemy directly without ever
    /// creating this outer class.
    /// </summary>
    public class Map2_3_Hard
    {
        /// <summary>
        /// ハードマップ２－３のテーブル
        /// </summary>

        public class Map
        {
            /// <summary>
            /// マップチップのデータ
            /// </summary>
            private string[] _map;
            /// <summary>
            /// Fills _map once, and nothing else in the class assigns it, so the grid is fixed when
            /// the Map is built; changing the stage layout means editing the literal rows below.
            /// </summary>
            public Map()
            {
                // The literal holds 90 strings of 56 characters each, in top-to-bottom order, and
                // only the digits 0 to 6 appear in it. The first 21 rows and the last 5 rows are
                // all zeros. Nothing here checks or pads the row lengths, so a row edited to a
                // different length is passed on unchanged. The class never reads the characters
                // itself; what they mean is decided by whatever code consumes get_map.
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
				"00000000000000000000000000000000000000000000000000000000",
				"00000000000000000000000002020404040404040404000000000404",
				"00000000000000000000000002020404040404040404050505050404",
				"00000000000000000000000000000000000000000000000000000000",
				"00000000020202020000000000000000000000000000000000000000",
				"00000000000002020000000000000000000000000000000000000000",
				"03030000020202020000000000000000000000000606000000000000",
				"03030000000000000000000002020404040404040404040404040404",
				"03030000000000000000000002020404040403030303030303030000",
				"00000000000000000000000000000000000000000000000002020000",
				"00000000000000000000000000000000000000000000000002020000",
				"02020000000000000000000000000000000000000000000002020000",
				"02020000000000000000000000000000000000000000000000000000",
				"02020000000000000000000000000000000000000000000000000000",
				"00000000000000000000000000000000000000000000000000000000",
				"00000101020202020202020202020000000000000000000000000000",
				"00000000000000000000000000000000000000000000000000000000",
				"00000000000000000000000000000000000000000303000002020101",
				"00000000000000000000000000000000000000000404000002020000",
				"00000101000000000000030303030000000000000404000002020505",
				"00000000000000000000000000000000000000000000000000000000",
				"00000000000000000000000000000000000000000000000000000000",
				"00000404000003030000030300000000000000000000000000000000",
				"00000404000001010000020200000000000000000000000000000000",
				"00000000000000000000000000000000040404040000000003030303",
				"00000000000000000000000000000000000000000000000000000000",
				"00000303000000000000000000000000010101010000000000000000",
				"00000303050500000000000000000000000000000000000003030303",
				"00000000000000000000000000000000000000000000000000000000",
				"00000000000000000000000000000000000000000000000000000000",
				"00000000000000000000000000000000000000000000000001010000",
				"00000000000000000000000000000000000000000000000001010000",
				"00000000000000000404040400000000000000000000000003030000",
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
				"04040000010101010000000000000000000000000202020200000303",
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
				"00000000000000000000000000000000000000000000000000000303",
				"00000000000000000000000000000000000000000000000000000303",
				"00000000010101010101000000000000000000000000000000000303",
				"00000000000000000000000000000000000000000000000000000303",
				"00000000010101010101000000000000000000000000000000000000",
				"00000000000000000000000000000000000000000000000000000000",
				"00000000000000000000000000000000000000000000000000000000",
				"00000000000000000000000000000000000000000000000000000000",
				"00000000000000000000000000000000000000000000000000000000",
				"00000000000000000000000000000000000000000000000000000000",
            	};
            }
            /// <summary>
            /// Returns the array field itself, not a copy. A caller that assigns a new string to
            /// one of its elements therefore changes the grid that every later get_map call on this
            /// same Map instance returns.
            /// </summary>
            public string[] get_map()
            {
                return _map;
            }
        }
        /// <summary>
        /// ハードマップ２－３の敵情報
        /// </summary>
        public class Enemy
        {
            /// <summary>
            /// Initialised where it is declared, so it is never null, even before the constructor
            /// body runs. List keeps insertion order, so index 0 holds enemy1 and index 34 holds
            /// enemy35 once the constructor finishes.
            /// </summary>
            private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
            /// <summary>
            /// Builds 35 entries, each with the same four steps: create a new EnemyInformation, set
            /// its status from get_MonsterAbility, set a path of two Vector2 points, then pass it
            /// through EnemyPathCorrect and add the returned value. Four monster types are used,
            /// and each always comes with the same second argument: m02 with 25 (12 enemies), m03
            /// with 30 (18), m04 with 16 (4) and m01 with 25 (1). The factor 1 in every coordinate
            /// leaves the written value unchanged.
            /// </summary>
            public Enemy()
            {
                // The first entry is created here, and each later entry is created by assigning a
                // new object to info. The next enemy's fields are therefore written to a fresh
                // object rather than to the one just added to the list.
                EnemyInformation info = new EnemyInformation();
                // get_MonsterAbility is called on the new object with a type and a number, and its
                // result becomes enemyStatus. Because the status is set before EnemyPathCorrect
                // runs, that call receives an entry whose status and path are both already filled.
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                //enemy1
                info.enemy_path = new Vector2[] { new Vector2(24 * 1, 78 * 1 - 1), new Vector2(18 * 1, 78 * 1 - 1) };
                // EnemyPathCorrect takes the entry itself, and its return value is what gets
                // stored, so it must run after enemy_path is assigned; calling it earlier would
                // pass an entry without this path. For enemy1, 24 * 1 = 24 and 78 * 1 - 1 = 77, so
                // the path passed in runs from (24, 77) to (18, 77): a horizontal run that starts
                // at the larger x.
                info = info.EnemyPathCorrect(info);
                // Adds the object returned by EnemyPathCorrect, which need not be the object built
                // above, so the list holds exactly what that call returned.
                _enemyInfo.Add(info);
                //enemy2
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // Every path in this list keeps one coordinate fixed. Here x stays at 4 while y
                // goes from 72 to 76; enemy3 and enemy5 use the same y range at x 6 and x 8,
                // giving three parallel vertical paths.
                info.enemy_path = new Vector2[] { new Vector2(4 * 1, 72 * 1), new Vector2(4 * 1, 76 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy3
                info = new EnemyInformation();
                // Enemy3 is the first m03 entry, and like every m03 entry in this list it is
                // created with 30.
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                info.enemy_path = new Vector2[] { new Vector2(6 * 1, 72 * 1), new Vector2(6 * 1, 76 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy4
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                // Enemy4 runs along y = 80 from x 4 to x 8; 80 is the largest y of any path in the
                // list.
                info.enemy_path = new Vector2[] { new Vector2(4 * 1, 80 * 1), new Vector2(8 * 1, 80 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy5
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                info.enemy_path = new Vector2[] { new Vector2(8 * 1, 72 * 1), new Vector2(8 * 1, 76 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy6
                info = new EnemyInformation();
                // Enemy6 is the first of the four m04 entries, each created with 16. Its path
                // keeps x at 20 and spans y 67 to 72.
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
                info.enemy_path = new Vector2[] { new Vector2(20 * 1, 67 * 1), new Vector2(20 * 1, 72 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy7
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                info.enemy_path = new Vector2[] { new Vector2(18 * 1, 68 * 1), new Vector2(12 * 1, 68 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy8
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                info.enemy_path = new Vector2[] { new Vector2(4 * 1, 66 * 1), new Vector2(4 * 1, 70 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy9
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // Enemy9 lists its points from y 70 down to y 66, the reverse of enemy8's 66 to
                // 70. The two enemies therefore start at opposite ends of the same range, at x 8
                // and x 4.
                info.enemy_path = new Vector2[] { new Vector2(8 * 1, 70 * 1), new Vector2(8 * 1, 66 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy10
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                info.enemy_path = new Vector2[] { new Vector2(10 * 1, 63 * 1), new Vector2(14 * 1, 63 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy11
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // Enemy11 goes from (22, 61) to (16, 61), starting at the larger x. Enemy1,
                // enemy20 and enemy27 are written the same way, so the first point of a path is
                // not always its smaller coordinate.
                info.enemy_path = new Vector2[] { new Vector2(22 * 1, 61 * 1), new Vector2(16 * 1, 61 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy12
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                info.enemy_path = new Vector2[] { new Vector2(2 * 1, 58 * 1), new Vector2(8 * 1, 58 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy13
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                info.enemy_path = new Vector2[] { new Vector2(14 * 1, 55 * 1), new Vector2(14 * 1, 58 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy14
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                // Enemy14 and enemy15 cover the same y range, 49 to 52, at x 4 and x 6, but
                // enemy14 is m03 with 30 and enemy15 is m02 with 25.
                info.enemy_path = new Vector2[] { new Vector2(4 * 1, 49 * 1), new Vector2(4 * 1, 52 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy15
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                info.enemy_path = new Vector2[] { new Vector2(6 * 1, 49 * 1), new Vector2(6 * 1, 52 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy16
                info = new EnemyInformation();
                // Enemy16 is the only m01 entry; it is created with 25, the same number used for
                // every m02 entry.
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
                info.enemy_path = new Vector2[] { new Vector2(22 * 1, 48 * 1), new Vector2(22 * 1, 52 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy17
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                info.enemy_path = new Vector2[] { new Vector2(12 * 1, 42 * 1), new Vector2(12 * 1, 45 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy18
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                // Enemy18 runs from y 45 down to y 42, while enemy17 at x 12 runs from 42 up to
                // 45, so the pair starts at opposite ends.
                info.enemy_path = new Vector2[] { new Vector2(14 * 1, 45 * 1), new Vector2(14 * 1, 42 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy19
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
                info.enemy_path = new Vector2[] { new Vector2(10 * 1, 48 * 1), new Vector2(16 * 1, 48 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy20
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                info.enemy_path = new Vector2[] { new Vector2(18 * 1, 38 * 1), new Vector2(14 * 1, 38 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy21
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                info.enemy_path = new Vector2[] { new Vector2(4 * 1, 38 * 1), new Vector2(8 * 1, 38 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy22
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                info.enemy_path = new Vector2[] { new Vector2(6 * 1, 36 * 1), new Vector2(14 * 1, 36 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy23
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
                // Enemy23 is an m04 entry on y = 23, from x 10 to x 16. Like the other m04 entries
                // it is created with 16.
                info.enemy_path = new Vector2[] { new Vector2(10 * 1, 23 * 1), new Vector2(16 * 1, 23 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy24
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
                info.enemy_path = new Vector2[] { new Vector2(14 * 1, 31 * 1), new Vector2(20 * 1, 31 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy25
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                info.enemy_path = new Vector2[] { new Vector2(2 * 1, 21 * 1), new Vector2(2 * 1, 27 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy26
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                info.enemy_path = new Vector2[] { new Vector2(4 * 1, 31 * 1), new Vector2(8 * 1, 31 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy27
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                // Enemy27 has the smallest y of any path in the list: it runs along y = 19 from x
                // 14 back to x 8.
                info.enemy_path = new Vector2[] { new Vector2(14 * 1, 19 * 1), new Vector2(8 * 1, 19 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy28
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                // After enemy27 at y 19, the list jumps back to y 74 to 79. The order of entries
                // follows the order of this code, not their coordinates, so the index of an enemy
                // in the list says nothing about where its path lies.
                info.enemy_path = new Vector2[] { new Vector2(12 * 1, 74 * 1), new Vector2(12 * 1, 79 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy29
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                info.enemy_path = new Vector2[] { new Vector2(16 * 1, 74 * 1), new Vector2(16 * 1, 79 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy30
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                info.enemy_path = new Vector2[] { new Vector2(2 * 1, 60 * 1), new Vector2(2 * 1, 64 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy31
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
                info.enemy_path = new Vector2[] { new Vector2(24 * 1, 61 * 1), new Vector2(24 * 1, 65 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy32
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                info.enemy_path = new Vector2[] { new Vector2(4 * 1, 40 * 1), new Vector2(4 * 1, 44 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy33
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                info.enemy_path = new Vector2[] { new Vector2(8 * 1, 40 * 1), new Vector2(8 * 1, 44 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy34
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // Enemy34 uses x = 0, the smallest x in the list. Together with enemy32 and
                // enemy33 it forms a set of three m02 paths at x 0, 4 and 8 over y 40 to 44.
                info.enemy_path = new Vector2[] { new Vector2(0 * 1, 40 * 1), new Vector2(0 * 1, 44 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
                //enemy35
                info = new EnemyInformation();
                info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
                // Enemy35 is the last entry added, so it ends up at index 34, and the list holds
                // 35 entries when the constructor returns.
                info.enemy_path = new Vector2[] { new Vector2(22 * 1, 37 * 1), new Vector2(22 * 1, 40 * 1) };
                info = info.EnemyPathCorrect(info);
                _enemyInfo.Add(info);
            }
            /// <summary>
            /// Returns the list field itself, already filled by the constructor, not a copy. If a
            /// caller adds, removes or reorders entries, later calls on this Enemy instance return
            /// the changed list; its count stays at 35 only while no caller alters it.
            /// </summary>
            public List<EnemyInformation> get_EnemyInfomation()
            {
                return _enemyInfo;
            }
        }
    }
}
