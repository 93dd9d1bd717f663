/*
 * Holds fixed stage data in two nested classes under Map2_1. Map builds a grid of digit strings in
 * its constructor and hands it out through get_map. Enemy builds a list of enemy entries in its
 * constructor and hands it out through get_EnemyInfomation. Neither class reads the other, and all
 * data is set at construction, so a caller only creates an instance and calls its getter. Each
 * enemy entry is filled in a fixed order: stats from get_MonsterAbility, a two-point path,
 * EnemyPathCorrect on the filled entry, then an append of the returned object.
 */
using System;
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
//==========================================
//マップ情報保存
//==========================================
namespace Parameter
{
    /// <summary>
    /// Only a container for the nested Map and Enemy classes, and its constructor does nothing.
    /// Nested classes in C# need no outer instance, so callers can write new Map2_1.Map() or new
    /// Map2_1.Enemy() directly.
    /// </summary>
    public class Map2_1
    {
        //コンストラクタ
        public Map2_1()
        {
        }
        //マップ
        public class Map
        {
            /// <summary>
            /// Filled once by the constructor and never reassigned. Array index 0 is the first
            /// string written below, so rows run in source order. The rows are written at one
            /// common width of 56 characters, and the ruler comment above gives the character index
            /// of each position, starting at 0 on the left.
            /// </summary>
            private String[] _map;
            //コンストラクタ
            public Map()
            {
                //           00000000001111111111222222222233333333334444444444555555555566666666667777777777		
                //           01234567890123456789012345678901234567890123456789012345678901234567890123456789
                _map = new String[]{"00000000000000000000000000000000000000000000000000000000",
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
                                    "00000000000000000000000000000101000000000000000000000000",
                                    "00000000000000000000000005050101000000000000000000000000",
                                    "00000000000000000000010101010101010100000000000000000000",
                                    "02020202020204040404040400000000040404040404020202020202",
                                    "02020000020200000000000000000000000000000000020200000202",
                                    "02020505020204040404040406060000040404040404020205050202",
                                    "00000000000000000000020204040404020200000000000000000000",
                                    "00000000000000000000000004040404000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",

                                    "00000000000000000000000004040404000000000000000000000000",
                                    "00000000000000000000000000000000000000000101010100000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "02020000000001010101010100000000000000000000000000000000",
                                    "04040404000000000000000000000000000000000000000000000000",
                                    "04040404000000000000000000000000000000000101010100000000",
                                    "00000000000000000000000000000000000000000000000000000404",
                                    "04040505000002020202020200000000000000000000000000000404",

                                    "04040000000000000000000000000000000000000000000000000000",
                                    "04040000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000202020200000202020200000404",
                                    "00000000000000000000000000000000000000000000000000000404",
                                    "00000000000000000000000000000202020200000000000000000000",
                                    "00000000000000000101010100000000000000000000000000000505",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000101010100000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000202020200000000000000000000000002020000020200000000",

                                    "00000000000000000000000000000000000003030505030300000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000101020202020101000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000303000000000000000000000000000000000303000003030000",
                                    "00000303000000000303030300000303030300000101000003030000",
                                    "00000303000000000000000000000000000000000000000003030000",
                                    "02020000000000000000000000000000000000000000000000000000",

                                    "02020000000000000303030300000000000000000000000000000000",
                                    "02020000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000001010101000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000202020202020202020202020000000000000000",
                                    "00000000000000000101000000000000000001010000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",

                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000002020202010100000101000000000000",
                                    "00000000000000000000000001010101010105050101000000000000",
                                    "00000000000000000101010101010101000000000000000000000000",
                                    "01010000000005050101010104040404000000000000000000000101",
                                    "01010000000000000000000000000000000000000000000000000101",
                                    "02020000000000000000000000000000000000000000000002020202",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",

                                    "00000000000000000000010101010101010100000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "02020202000000000000000000000000000000000000000002020202",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000404",
                                    "00000000000000000000000000000000000000000000000000000404",
                                    "00000000000000000000000000000000000000000000000000000000",
                                    "00000000000000000000000000000000000000000000000000000000",
                };
            }
            //マップ取得
            public String[] get_map()
            {
                // Returns the same array object held in _map, not a copy. Code that assigns an
                // element of the result therefore changes the map that every later get_map call on
                // this instance returns, while a fresh Map instance starts again from the literal
                // rows.
                return _map;
            }
        }

        /// <summary>
        /// Builds the stage's enemy entries in its constructor: 24 blocks, each creating one
        /// EnemyInformation and appending it, so list order matches source order and index 0 is the
        /// first block. Every path holds exactly two points that differ in only one coordinate,
        /// making each path a horizontal or vertical segment. Across all entries x stays between 0
        /// and 26 and y between 20 and 77.
        /// </summary>
        public class Enemy
        {
            //エネミー情報格納
            private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
            //コンストラクタ
            public Enemy()
            {
                //エネミーステータス
                EnemyInformation ene = new EnemyInformation();
                // Every block follows the same order. The status and both path points must be
                // assigned before EnemyPathCorrect runs, since that call receives the filled
                // entry. Its return value replaces ene, and that returned object is what gets
                // added. The second argument here, 12, matches every other m01 and m02 call in
                // this list, while m03 calls pass 15 and m04 calls pass 8.
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m02, 12);                     //[50]ワニ-クイ[02-10]
                // Points are kept in the order written, not sorted. Here x rises from 2 to 8 at y
                // 75, while the next entry's x falls from 10 to 4 at y 77.
                ene.enemy_path = new Vector2[2] {new Vector2(2,75), new Vector2(8,75)};                         //敵の移動地点
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);


                //エネミーステータス
                ene = new EnemyInformation();
                // The line above starts a fresh EnemyInformation because the previous one is
                // already held by the list. Setting fields on it again would overwrite the stats
                // and path of an entry that was already added.
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m01, 12);                     //[0]ゴキブリ-ジャンプ[01-11]
                ene.enemy_path = new Vector2[2] {new Vector2(10,77), new Vector2(4,77)};                        //敵の移動地点
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);


                //エネミーステータス
                ene = new EnemyInformation();
                // Same type and argument as the previous entry, with a path at y 73 from x 16 to x
                // 22. Blocks differ only in type, number and the two points, so adding an enemy
                // means copying a whole block and keeping its four steps in the same order.
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m01, 12);                     //[0]ゴキブリ-ジャンプ[01-11]
                ene.enemy_path = new Vector2[2] {new Vector2(16,73), new Vector2(22,73)};                       //敵の移動地点
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);

                //エネミーステータス
                ene = new EnemyInformation();
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m02, 12);                     //[50]ワニ-クイ[02-10]
                ene.enemy_path = new Vector2[2] {new Vector2(22,76), new Vector2(18,76)};                       //敵の移動地点
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);


                //エネミーステータス
                ene = new EnemyInformation();
                // First m03 entry. Its path keeps x at 12 and changes y from 54 to 59, a vertical
                // segment 5 units long, unlike the horizontal paths of the four entries before it.
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m03, 15);                     //[100]上下-アヒル[03-15]
                ene.enemy_path = new Vector2[2] {new Vector2(12,54), new Vector2(12,59)};   
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);

                //エネミーステータス
                ene = new EnemyInformation();
                // Same vertical shape as the previous entry, but written with the larger y first:
                // y goes from 58 down to 54 at x 22.
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m03, 15);                     //[100]上下-アヒル[03-15]
                ene.enemy_path = new Vector2[2] {new Vector2(22,58), new Vector2(22,54)};   
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);

                //エネミーステータス
                ene = new EnemyInformation();
                // The m04 entries pass 8 instead of 12 or 15. Both m04 paths are vertical segments
                // from y 64 to y 69, this one at x 22 and the next at x 2.
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m04, 8);                     //[400]ゆっくりWチー[04-08]
                ene.enemy_path = new Vector2[2] {new Vector2(22,64), new Vector2(22,69)};                       //敵の移動地点
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);

                //エネミーステータス
                ene = new EnemyInformation();
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m04, 8);                     //[400]ゆっくりWチー[04-08]
                ene.enemy_path = new Vector2[2] {new Vector2(2,64), new Vector2(2,69)};                       //敵の移動地点
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);






                //エネミーステータス
                ene = new EnemyInformation();
                // Blank lines have no effect on order, so this is the ninth entry, at list index
                // 8.
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m03, 15);                     //[100]上下-アヒル[03-15]
                ene.enemy_path = new Vector2[2] {new Vector2(4,60), new Vector2(4,56)};                      
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);


                //エネミーステータス
                ene = new EnemyInformation();
                // Pairs with the previous entry. Both cover y 56 to 60, at x 4 and x 6, but in
                // opposite order: 60 to 56 there, 56 to 60 here.
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m03, 15);                     //[100]上下-アヒル[03-15]
                ene.enemy_path = new Vector2[2] {new Vector2(6,56), new Vector2(6,60)};                      
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);


                //エネミーステータス
                ene = new EnemyInformation();
                // x is 0 here, the smallest x used in this list, and y runs from 45 to 50.
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m03, 15);                     //[100]上下-アヒル[03-15]
                ene.enemy_path = new Vector2[2] {new Vector2(0,45), new Vector2(0,50)};                      
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);


                //エネミーステータス
                ene = new EnemyInformation();
                // y runs from 49 down to 44 at x 6, overlapping the previous entry's y range of 45
                // to 50 at a different x.
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m03, 15);                     //[100]上下-アヒル[03-15]
                ene.enemy_path = new Vector2[2] {new Vector2(6,49), new Vector2(6,44)};                      
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);


                //エネミーステータス
                ene = new EnemyInformation();
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m03, 15);                     //[100]上下-アヒル[03-15]
                ene.enemy_path = new Vector2[2] {new Vector2(12,42), new Vector2(12,47)};                      
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);

                //エネミーステータス
                ene = new EnemyInformation();
                // A vertical m02 path, y 45 to 41 at x 18. So m02 paths in this list are not all
                // horizontal, unlike the first two m02 entries and the last two.
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m02, 12);                     //[50]ワニ-クイ[02-10]
                ene.enemy_path = new Vector2[2] {new Vector2(18,45), new Vector2(18,41)};                       //敵の移動地点
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);

                //エネミーステータス
                ene = new EnemyInformation();
                // Horizontal path at y 51 from x 8 to x 14, 6 units long, the same length as every
                // other horizontal m01 path in the list.
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m01, 12);                     //[0]ゴキブリ-ジャンプ[01-11]
                ene.enemy_path = new Vector2[2] {new Vector2(8,51), new Vector2(14,51)};                        //敵の移動地点
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);

                //エネミーステータス
                ene = new EnemyInformation();
                // The only vertical m01 path in the list: x stays at 4 while y goes from 36 to 40,
                // a length of 4.
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m01, 12);                     //[0]ゴキブリ-ジャンプ[01-11]
                ene.enemy_path = new Vector2[2] {new Vector2(4,36), new Vector2(4,40)};                         //敵の移動地点
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);


                //エネミーステータス
                ene = new EnemyInformation();
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m01, 12);                     //[0]ゴキブリ-ジャンプ[01-11]
                ene.enemy_path = new Vector2[2] {new Vector2(12,36), new Vector2(18,36)};                       //敵の移動地点
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);

                //エネミーステータス
                ene = new EnemyInformation();
                // From here on, every remaining m03 entry has a horizontal path. This one keeps y
                // at 27 while x goes from 0 to 4.
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m03, 15);                     //[100]上下-アヒル[03-15]
                ene.enemy_path = new Vector2[2] {new Vector2(0,27), new Vector2(4,27)};                      
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);


                //エネミーステータス
                ene = new EnemyInformation();
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m03, 15);                     //[100]上下-アヒル[03-15]
                ene.enemy_path = new Vector2[2] {new Vector2(8,29), new Vector2(4,29)};                      
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);


                //エネミーステータス
                ene = new EnemyInformation();
                // A 6-unit path along y 31 from x 0 to x 6, as long as the (18,29) to (24,29) path
                // below and longer than every other m03 path.
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m03, 15);                     //[100]上下-アヒル[03-15]
                ene.enemy_path = new Vector2[2] {new Vector2(0,31), new Vector2(6,31)};                      
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);

                //エネミーステータス
                ene = new EnemyInformation();
                // x 26 is the largest x among all entries, and y stays at 27, the same row as the
                // entry from (0,27) to (4,27).
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m03, 15);                     //[100]上下-アヒル[03-15]
                ene.enemy_path = new Vector2[2] {new Vector2(26,27), new Vector2(22,27)};                      
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);

                //エネミーステータス
                ene = new EnemyInformation();
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m03, 15);                     //[100]上下-アヒル[03-15]
                ene.enemy_path = new Vector2[2] {new Vector2(18,29), new Vector2(24,29)};                      
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);

                //エネミーステータス
                ene = new EnemyInformation();
                // The last two entries share y 20, the smallest y in the list. This one moves x
                // from 18 to 22, and the next from 8 to 2.
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m02, 12);                     //[50]ワニ-クイ[02-10]
                ene.enemy_path = new Vector2[2] {new Vector2(18,20), new Vector2(22,20)};                       //敵の移動地点
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);

                //エネミーステータス
                ene = new EnemyInformation();
                // Final block. Nothing follows the last Add, so the list ends with 24 entries
                // unless a caller changes it through get_EnemyInfomation.
                ene.enemyStatus = ene.get_MonsterAbility(EnemyInformation.MonsterType.m02, 12);                     //[50]ワニ-クイ[02-10]
                ene.enemy_path = new Vector2[2] {new Vector2(8,20), new Vector2(2,20)};                       //敵の移動地点
                //エネミー移動経路の補正（移動先の座標は浮かせても良い）
                ene = ene.EnemyPathCorrect(ene);

                //ペアリスト作成
                _enemyInfo.Add(ene);
            }
            //エネミー情報
            public List<EnemyInformation> get_EnemyInfomation()
            {
                // Returns the list object itself, not a copy. A caller that adds, removes or edits
                // entries changes what every later call on this Enemy instance returns, while each
                // new Enemy builds its own list.
                return _enemyInfo;
            }
        }
    }
}
