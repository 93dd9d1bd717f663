/*
 * Holds the data for one stage: a grid of digit strings and a list of enemy entries, each held in
 * its own nested class. The two nested classes share no state, and each builds its data when it is
 * constructed, so every new instance gets its own array or list. Map keeps the grid as a field and
 * get_map hands it out. Enemy's constructor repeats one fixed sequence per enemy: make an
 * EnemyInformation, set its status from get_MonsterAbility, give it a two-point path, pass it
 * through EnemyPathCorrect and append the result. Callers read the finished list through
 * get_EnemyInfomation once the constructor has returned.
 */
using System;
using System.Collections.Generic;
using Sce.PlayStation.Core;

namespace Parameter
{
	/// <summary>
	/// Has no fields or methods of its own and serves only as the outer name for the nested Map and
	/// Enemy classes, so callers reach them as Map1_2_Hard.Map and Map1_2_Hard.Enemy.
	/// </summary>
	public class Map1_2_Hard
	{
		/*
		 *  ステージ設定(レベル３)
		 *  
		 *  マップ表示とデータを連動させています
		 *  　以下のルールをもとに作っております
		 *    #マップに背景パネルを重ねて作っている
		 *    ##一番奥　Lv30=0(パネルなし)
		 *    ##２Ｆ　	Lv1=1(右上のｴｯｼﾞがあるパネル
		 *    ##１Ｆ 	Lv2=2(左下のｴｯｼﾞがあるパネル
		 *    #背景パネルで足場を作っている
		 *    ##Hだった場合	Lv5=5(通ることが出来る通路
		 *    ##Sと表示切り替えなしの足場はLv4=4(通ることが出来る梯子
		 *    ##その他	Lv8=8(パネルが存在するマップ
		 *    ##Sと表示切り替わる場合は、　Lv7=7(**有効の時通ることが出来る梯子
		 *    ##　その他=6(違いは表示が違うだけ
		 */
		public class Map	// MapLayer
		{
			/// <summary>
			/// The array holds 90 strings, indexed 0 to 89 from the top, and every row is 56
			/// characters long. Only the digits 0 to 6 appear. Rows 0 to 19 and 86 to 89 contain
			/// nothing but zeros, so the non-zero content sits between rows 20 and 85. A row edited
			/// to a different length would break the uniform width the other rows keep.
			/// </summary>
			private String[] _map = {
		    /* 0行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 1行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 2行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 3行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 4行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 5行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 6行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 7行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 8行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 9行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 10行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 11行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 12行目 */    "00000000000000000000000000000000000000000000000000000000",
		    /* 13行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 14行目 */    "00000000000000000000000000000000000000000000000000000000",
		    /* 15行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 16行目 */    "00000000000000000000000000000000000000000000000000000000",
		    /* 17行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 18行目 */    "00000000000000000000000000000000000000000000000000000000",
		    /* 19行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 20行目 */    "00000000000000000101040402020202040401010000000000000000",
			/* 21行目 */    "02020101000000000101040402020202040401010000000001010202",
			/* 22行目 */    "00000000000000000101000000000000000001010000000000000000",
			/* 23行目 */    "00000000000000000101000000000000000001010000000000000000",
			/* 24行目 */    "00000000000000000101000006060000000001010000000000000000",
			/* 25行目 */    "00000101000000000101020202020202020201010000000000000000",
			/* 26行目 */    "00000101000000000303030303030303030303030000010101010000",
			/* 27行目 */    "00000000000000000000000000000000000000000000020202020000",
			/* 28行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 29行目 */    "00000000000000000000000003030303030300000000000000000000",
			/* 30行目 */    "00000000020202020202000000000000000000000000000000000000",
			/* 31行目 */    "00000000000000000000000000000000000000000000000001010000",
			/* 32行目 */    "00000000000000000000000000000000000000000000000001010000",
			/* 33行目 */    "00000000000000000000000000000000000000000000000001010000",
			/* 34行目 */    "00000000000000000000000000000000000000000000020202020000",
			/* 35行目 */    "01010101010100000000000000000000000000000000000000000000",
			/* 36行目 */    "04040000000000000000000000000000000000000000000000000000",
			/* 37行目 */    "04040000000000000000000000000000000000000000000000000000",
			/* 38行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 39行目 */    "00000000000000000000000000000000000000000404030301010000",
			/* 40行目 */    "00000000000000000000000000000000000000000404030301010000",
			/* 41行目 */    "00000101010101010000000000000000000000000000000000000000",
			/* 42行目 */    "00000000000000000000000002020202000000000000000000000000",
			/* 43行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 44行目 */    "00000000000000000000000002020202000000000000000000000000",
			/* 45行目 */    "00000101010101010000000000000000000000000000000000000000",
			/* 46行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 47行目 */    "00000000000000000000010101010101010100000000000000000000",
			/* 48行目 */    "00000000000000000000000001010101000000000000000000000000",
			/* 49行目 */    "02020000000000000000000000000000000000000000000000000404",
			/* 50行目 */    "02020303000000000000000000000000000000000000000004040404",
			/* 51行目 */    "00000101000000000000000002020202000000000000000000000000",
			/* 52行目 */    "00000202000000000000000002020202000000000000000000000000",
			/* 53行目 */    "02020202000000000000000000000000000000000000000002020202",
			/* 54行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 55行目 */    "00000303000000000000000000000000000000000000000000000000",
			/* 56行目 */    "00000303000000000000000000000000000001010101000000000000",
			/* 57行目 */    "00000303000001010101010100000000000001010101000000000000",
			/* 58行目 */    "02020000000000000000000000000000000000000000000000000000",
			/* 59行目 */    "02020000000000000000000000000000000000000000000000000000",
			/* 60行目 */    "00000000000001010202010100000000000000000000000000000000",
			/* 61行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 62行目 */    "01010101000000000000000000000000000000000000000000000000",
			/* 63行目 */    "01010101000000000000000000000000000000000303030300000000",
			/* 64行目 */    "00000000000000000000000000000000000000000303030300000000",
			/* 65行目 */    "01010101000000000000000000000000000000000000000000000000",
			/* 66行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 67行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 68行目 */    "00000000000000000000000000000000000000000000000000000202",
			/* 69行目 */    "00000000000000000000020202020202000000000000000000000202",
			/* 70行目 */    "00000303000000000000020200000202000000000000000003030000",
			/* 71行目 */    "00000303000000000000020205050202000000000000000003030000",
			/* 72行目 */    "00000303000000000000000000000000000000000000000003030000",
			/* 73行目 */    "00000303000000000000000000000000000000000000000003030000",
			/* 74行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 75行目 */    "00000000000000000000000001010101000000000000000000000000",
			/* 76行目 */    "00000101010100000000000000000000000000000000010101010000",
			/* 77行目 */    "00000101010100000000000000000000000000000000010101010000",
			/* 78行目 */    "00000000000000000000000002020202000000000000010101010000",
			/* 79行目 */    "00000101010100000000000002020202000000000000010101010000",
			/* 80行目 */    "02020000000000000000000000000000000000000000000000000000",
			/* 81行目 */    "02020000000000000000000000000000000000000000000000000000",
			/* 82行目 */    "02020000000000000000000000000000000000000000000000000000",
			/* 83行目 */    "03030000000000000000000000000000000000000000000000000000",
			/* 84行目 */    "00000000000000000000000000000000000000000000000000000303",
			/* 85行目 */    "00000000000000000000000000000000000000000000000000000303",
			/* 86行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 87行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 88行目 */    "00000000000000000000000000000000000000000000000000000000",
			/* 89行目 */    "00000000000000000000000000000000000000000000000000000000"
																				};

			/// <summary>
			/// Returns the field itself rather than a copy, so any element a caller replaces in the
			/// returned array is also seen by later callers of this same Map instance. Because the
			/// field initializer runs once per instance, two separate Map objects never share one
			/// array.
			/// </summary>
			public String[] get_map()
			{
				return _map;
			}
		}

		/// <summary>
		/// Builds the stage's enemy list in its constructor and keeps it in _enemyInfo for later
		/// reads. Nothing is loaded from outside; every enemy type, number and path is written
		/// directly in the code below.
		/// </summary>
		public class Enemy
		{
			/// <summary>
			/// The field initializer for _enemyInfo runs before this constructor body, so the list
			/// already exists when the first Add is called. All 30 entries are appended here, in
			/// code order, so list index order matches the order of the blocks below. The sequence
			/// is 17 of type m02, 11 of type m03 and 2 of type m04.
			/// </summary>
			public Enemy()
			{

				//1. 追加する情報生成
				EnemyInformation _enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);

				//移動パス指定
				EnemyInformation _enem1_local = _enem1;
				// Each path in this file has exactly two points that share either x or y, so every
				// route is a straight vertical or horizontal segment. This one keeps x at 16 and
				// runs y from 73 to 78. The next five blocks repeat the same y span at other x
				// values.
				_enem1_local.enemy_path = new Vector2[]{ new Vector2(16, 73), 
														new Vector2(16, 78)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				// What lands in the list is the value EnemyPathCorrect returned, not necessarily
				// the object built above, and it becomes index 0.
				_enemyInfo.Add(_enem1);
				// The variable _enem1 is reused for every enemy. Each block begins by assigning a
				// fresh EnemyInformation, so its status and path writes go to a new entry instead
				// of the one just added.
				_enem1 = new EnemyInformation();
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25); 
				EnemyInformation _enem1_local2 = _enem1;
				// Index 1 keeps x at 20 with the same 73 to 78 span as index 0.
				_enem1_local2.enemy_path = new Vector2[]{ new Vector2(20, 73), 
														new Vector2(20, 78)};
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);
				_enem1 = new EnemyInformation();
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				EnemyInformation _enem1_local3 = _enem1;
				// This path lists 78 first and 73 second, the reverse of indexes 0 and 1. Point
				// order is the only difference between such paths here. The block at 169 reverses
				// its points the same way.
				_enem1_local3.enemy_path = new Vector2[]{ new Vector2(18, 78), 
														new Vector2(18, 73)};
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);
				_enem1 = new EnemyInformation();
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				EnemyInformation _enem1_local4 = _enem1;
				_enem1_local4.enemy_path = new Vector2[]{ new Vector2(10, 73), 
														new Vector2(10, 78)};
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);
				_enem1 = new EnemyInformation();
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				EnemyInformation _enem1_local5 = _enem1;
				_enem1_local5.enemy_path = new Vector2[]{ new Vector2(8, 78), 
														new Vector2(8, 73)};
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);
				_enem1 = new EnemyInformation();
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				EnemyInformation _enem1_local6 = _enem1;
				_enem1_local6.enemy_path = new Vector2[]{ new Vector2(6, 73), 
														new Vector2(6, 78)};
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				// After this Add the list holds six entries, indexes 0 to 5. Every one is an m02
				// with 25 and a vertical path between y 73 and 78, at x values 16, 20, 18, 10, 8
				// and 6.
				_enemyInfo.Add(_enem1);


			//エリア２ここから


			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);

				//移動パス指定
				EnemyInformation _enem1_local8 = _enem1;
				// Index 6 is the first horizontal path. It keeps y at 63 and moves x from 4 to 8.
				_enem1_local8.enemy_path = new Vector2[]{ new Vector2(4, 63), 
														new Vector2(8, 63)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);

				//移動パス指定
				EnemyInformation _enem1_local9 = _enem1;
				// Every m03 entry in this file is paired with 30 and every m02 with 25. A type's
				// second argument never changes from block to block. Index 7 runs along y 63 from
				// x 18 down to 14.
				_enem1_local9.enemy_path = new Vector2[]{ new Vector2(18, 63), 
														new Vector2(14, 63)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);

				//移動パス指定
				EnemyInformation _enem1_local10 = _enem1;
				// This is the first of the two m04 entries, both paired with 16. Its path runs
				// along y 65 from x 16 to 8, a span of 8, the longest in the file.
				_enem1_local10.enemy_path = new Vector2[]{ new Vector2(16, 65), 
														new Vector2(8, 65)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);

				//移動パス指定
				EnemyInformation _enem1_local11 = _enem1;
				// Index 9 runs along y 68 from x 18 to 24.
				_enem1_local11.enemy_path = new Vector2[]{ new Vector2(18, 68), 
														new Vector2(24, 68)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);

				//移動パス指定
				EnemyInformation _enem1_local12 = _enem1;
				// Index 10 is vertical, holding x at 14 while y goes from 54 to 59.
				_enem1_local12.enemy_path = new Vector2[]{ new Vector2(14, 54), 
														new Vector2(14, 59)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);

				//移動パス指定
				EnemyInformation _enem1_local13 = _enem1;
				// Index 11 is vertical at x 24, spanning y 56 to 59, a run of 3.
				_enem1_local13.enemy_path = new Vector2[]{ new Vector2(24, 56), 
														new Vector2(24, 59)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);

				//移動パス指定
				EnemyInformation _enem1_local14 = _enem1;
				// Indexes 12 and 13 share y 52 and mirror each other. This one goes from x 4 to
				// 10, and the next goes from 22 back to 16.
				_enem1_local14.enemy_path = new Vector2[]{ new Vector2(4, 52), 
														new Vector2(10, 52)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);

				//移動パス指定
				EnemyInformation _enem1_local15 = _enem1;
				_enem1_local15.enemy_path = new Vector2[]{ new Vector2(22, 52), 
														new Vector2(16, 52)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);

				//移動パス指定
				EnemyInformation _enem1_local16 = _enem1;
				// Indexes 14 and 15 share y 49. This one goes from x 10 down to 4, and the next
				// goes from 16 up to 22.
				_enem1_local16.enemy_path = new Vector2[]{ new Vector2(10, 49), 
														new Vector2(4, 49)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);

				//移動パス指定
				EnemyInformation _enem1_local17 = _enem1;
				_enem1_local17.enemy_path = new Vector2[]{ new Vector2(16, 49), 
														new Vector2(22, 49)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);

				//移動パス指定
				EnemyInformation _enem1_local18 = _enem1;
				// Indexes 16, 17 and 18 sit on the nearby rows 41, 43 and 45. Their x ranges are
				// 18 to 24, then 26 to 20, then 18 to 22.
				_enem1_local18.enemy_path = new Vector2[]{ new Vector2(18, 41), 
														new Vector2(24, 41)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);

				//移動パス指定
				EnemyInformation _enem1_local19 = _enem1;
				_enem1_local19.enemy_path = new Vector2[]{ new Vector2(26, 43), 
														new Vector2(20, 43)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);

				//移動パス指定
				EnemyInformation _enem1_local20 = _enem1;
				_enem1_local20.enemy_path = new Vector2[]{ new Vector2(18, 45), 
														new Vector2(22, 45)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);

				//移動パス指定
				EnemyInformation _enem1_local21 = _enem1;
				// Indexes 19, 20 and 21 are vertical paths in the band between y 36 and 40. This
				// one holds x at 8 and runs from 36 to 40.
				_enem1_local21.enemy_path = new Vector2[]{ new Vector2(8, 36), 
														new Vector2(8, 40)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);

				//移動パス指定
				EnemyInformation _enem1_local22 = _enem1;
				// Index 20 holds x at 16 and spans y 36 to 39, a run of 3.
				_enem1_local22.enemy_path = new Vector2[]{ new Vector2(16, 36), 
														new Vector2(16, 39)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

				
			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);

				//移動パス指定
				EnemyInformation _enem1_local23 = _enem1;
				// Index 21 is an m03 at x 12. It starts at the lower point 39 and moves to 36, the
				// reverse order of its two neighbours.
				_enem1_local23.enemy_path = new Vector2[]{ new Vector2(12, 39), 
														new Vector2(12, 36)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);

				//移動パス指定
				EnemyInformation _enem1_local24 = _enem1;
				// Index 22 runs along y 34 from x 10 to 16.
				_enem1_local24.enemy_path = new Vector2[]{ new Vector2(10, 34), 
														new Vector2(16, 34)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);

				//移動パス指定
				EnemyInformation _enem1_local25 = _enem1;
				// Index 23 runs along y 32 from x 10 down to 4.
				_enem1_local25.enemy_path = new Vector2[]{ new Vector2(10, 32), 
														new Vector2(4, 32)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);

				//移動パス指定
				EnemyInformation _enem1_local26 = _enem1;
				// Index 24 starts at x 0, the smallest coordinate used anywhere in this file, and
				// runs along y 27 to x 4.
				_enem1_local26.enemy_path = new Vector2[]{ new Vector2(0, 27), 
														new Vector2(4, 27)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);

				//移動パス指定
				EnemyInformation _enem1_local27 = _enem1;
				// Index 25 reaches y 18, the smallest y value in the file, running vertically at x
				// 20 from 18 to 22.
				_enem1_local27.enemy_path = new Vector2[]{ new Vector2(20, 18), 
														new Vector2(20, 22)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);

				//移動パス指定
				EnemyInformation _enem1_local28 = _enem1;
				// Index 26 covers the same span of y 18 to 22 at x 4, but it lists 22 first.
				_enem1_local28.enemy_path = new Vector2[]{ new Vector2(4, 22), 
														new Vector2(4, 18)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);

				//移動パス指定
				EnemyInformation _enem1_local29 = _enem1;
				// Indexes 27 and 28 share y 54 with the vertical path of index 10. Their x ranges,
				// 6 to 12 and 20 down to 16, both leave out x 14.
				_enem1_local29.enemy_path = new Vector2[]{ new Vector2(6, 54), 
														new Vector2(12, 54)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);

				//移動パス指定
				EnemyInformation _enem1_local30 = _enem1;
				_enem1_local30.enemy_path = new Vector2[]{ new Vector2(20, 54), 
														new Vector2(16, 54)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				_enemyInfo.Add(_enem1);

			//1. 追加する情報生成
				_enem1 = new EnemyInformation();

				//初期パラメーターを取得を取得
				_enem1.enemyStatus = _enem1.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);

				//移動パス指定
				EnemyInformation _enem1_local31 = _enem1;
				// The second m04 entry has the longest vertical path, holding x at 18 while y goes
				// from 28 to 35.
				_enem1_local31.enemy_path = new Vector2[]{ new Vector2(18, 28), 
														new Vector2(18, 35)};
				//ブロック分作り直し
				_enem1 = _enem1.EnemyPathCorrect(_enem1);
				// This is the last Add, so a finished Enemy holds 30 entries, indexes 0 to 29.
				_enemyInfo.Add(_enem1);
			}






			/// <summary>
			/// The field is private by default and is filled only by the constructor above. It is
			/// created by its initializer before the constructor body runs.
			/// </summary>
			List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();

			/// <summary>
			/// Returns the list itself, not a copy. Entries a caller adds, removes or reorders
			/// change what every later call on this same Enemy instance sees. Constructing a new
			/// Enemy builds a separate list of 30 entries.
			/// </summary>
			public List<EnemyInformation> get_EnemyInfomation()
			{
				return _enemyInfo;
			}
		}
	}

}
