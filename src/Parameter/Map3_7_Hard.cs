/*
 * Holds fixed data for one stage: a tile grid made of digit strings, and a list of 32 enemy
 * definitions. Map and Enemy are independent nested classes, and each builds its data in its
 * constructor. The getters return that data with no further processing. A caller makes a Map and
 * reads get_map() for the layout. It makes an Enemy and reads get_EnemyInfomation() for the
 * enemies. Nothing is shared between the two classes, and each constructor can be called any
 * number of times; every call rebuilds the data from scratch.
 */
using System.Collections.Generic;

using Sce.PlayStation.Core;


namespace Parameter
{
	/// <summary>
	/// Only a container for the nested Map and Enemy classes; it has no members of its own.
	/// </summary>
	public class Map3_7_Hard
	{
		/// <summary>
		/// マップ制御クラス
		/// </summary>
		public class Map
		{
			/// <summary>
			/// Holds the grid rows from top to bottom as strings, with index 0 as the first row.
			/// The constructor fills it with 90 rows, indexed 0 through 89, matching the trailing
			/// row comments. Row 31, for example, is 56 characters long.
			/// </summary>
			string[] _map;

			/// <summary>
			/// マップ作成クラスのコンストラクタ
			/// </summary>
			public Map()
			{
				// The literal rows are stored exactly as written and are never parsed or changed
				// here. Any meaning given to the characters is up to whatever reads get_map().
				// Keeping the trailing index comments in line with the array positions makes it
				// easier to edit a given row. Inserting or removing a string shifts every row
				// after it.
				_map = new string[]{   
				"00000000000000000000000000000000000000000000000000000000",//0 
				"00000000000000000000000000000000000000000000000000000000",//1 
				"00000000000000000000000000000000000000000000000000000000",//2 
				"00000000000000000000000000000000000000000000000000000000",//3 
				"00000000000000000000000000000000000000000000000000000000",//4 
				"00000000000000000000000000000000000000000000000000000000",//5 
				"00000000000000000000000000000000000000000000000000000000",//6 
				"00000000000000000000000000000000000000000000000000000000",//7 
				"00000000000000000000000000000000000000000000000000000000",//8 
				"00000000000000000000000000000000000000000000000000000000",//9 
				"00000000000000000000000000000000000000000000000000000000",//10
				"00000000000000000000000000000000000000000000000000000000",//11
				"00000000000000000000000000000000000000000000000000000000",//12
				"00000000000000000000000000000000000000000000000000000000",//13
				"00000000000000000000000000000000000000000000000000000000",//14
				"00000000000000000000000000000000000000000000000000000000",//15
				"00000000000000000000000000000000000000000000000000000000",//16
				"00000000000000000000000000000000000000000000000000000000",//17
				"00000000000000000000000000000000000000000000000000000000",//18
				"00000000000000000404040404040404040404040000000000000000",//19
				"00000000000000000101010101010101010101010000000000000000",//20
				"00000000000000000303000000000000000003030000000000000000",//21
				"00000000000000000000000000000000000000000000000000000000",//22
				"00000000000000000505000000000606000005050000000000000000",//23
				"00000000000000000202020202020202020202020000000000000000",//24
				"00000000000000000000000004040404000000000000000000000000",//25
				"00000000000000000000000000000000000000000000000000000000",//26
				"00000000000000000000000000000000000000000000000000000000",//27
				"00000000000000000000000000000000000000000000000000000000",//28
				"00000000000000000000000000000000000000000000000000000000",//29
				"00000000000000000000000000000000000000000000000000000000",//30
				"03030505040404040404040400000000040404040404040405050303",//31
				"00000000000000000000000000000000000000000000000000000000",//32
				"00000000000000000000000000000000000000000000000000000000",//33
				"00000000000000000000000000000000000000000000000000000000",//34
				"05050303030300000303030303030303030303030000030303030505",//35
				"00000000000000000000000000000000000000000000000000000000",//36
				"00000000000000000000000000000000000000000000000000000000",//37
				"04040000000000000101010100000000000001010101000000000404",//38
				"00000000000000000000000000000000000000000000000000000000",//39
				"00000000000000000000000000000000000000000000000000000000",//40
				"04040505040400000404040400000404000004040404050504040404",//41
				"00000000000000000000000000000000000000000000000000000000",//42
				"00000000000000000000000000000000000000000000000000000000",//43
				"04040101010101010000000001010101010100000000010101010101",//44
				"00000000000000000000000000000000000000000000000000000000",//45
				"00000000000000000000000000000000000000000000000000000000",//46
				"00000000000000000000000000000000000000000000030303030303",//47
				"00000000000000000000000000000000000000000000000000000000",//48
				"00000202020200000000000000000000020202020000000000000000",//49
				"00000000000000000000000000000000000000000000000000000000",//50
				"00000000000000000000000000000000000000000000000000000000",//51
				"00000000000000000101010101010000000000000000000000000000",//52
				"00000000000000000000000000000000000000000000000000000000",//53
				"01010000000000000000000000000000000000000000000000000101",//54
				"01010000000000000000000000000000000000000000000000000101",//55
				"01010000030304040505010101010101010105050404030300000101",//56
				"00000000000000000000000000000000000000000000000000000000",//57
				"00000000000000000000000000000000000000000000000000000000",//58
				"00000000000000000000000000000000000000000000000000000000",//59
				"00000000000000000000000001010101000000000000000000000000",//60
				"04040000000000000000000000000000000000000000000000000404",//61
				"00000000000000000000000000000000000000000000000000000000",//62
				"00000000000000000000000000000000000000000000000000000000",//63
				"04040000000000000000000000000000000000000000000000000404",//64
				"04040000000002020202000000000000000002020202000000000404",//65
				"00000000000000000000000000000000000000000000000000000000",//66
				"00000000000000000000000000000000000000000000000000000000",//67
				"00000000000000000000000000000000000000000000000000000000",//68
				"00000000000000000000000000000000000000000000000000000000",//69
				"00000000000000000000000000000000000000000000000000000000",//70
				"00000000000000000000000000000000000000000000000000000000",//71
				"00000000000000000000010101010000010101010000000000000000",//72
				"02020202000003030000010101010000010101010000000000000000",//73
				"02020202050503030000000000000000000000000000030301010101",//74
				"00000000000000000000000000000000000000000000030300000101",//75
				"00000000000000000000020200000000000002020000000005050303",//76
				"00000000000000000000020200000000000002020000000000000000",//77
				"00000000000000000000000000000000000000000000000000000000",//78
				"00000000000000000000020202020000020202020000000000000000",//79
				"00000000000000000000020200000000000002020000000000000000",//80
				"00000000000000000000000000000000000000000000000000000000",//81
				"00000404040403030000000000000000000000000000000000000000",//82
				"00000000000000000000000000000000000000000000000000000000",//83
				"00000000000000000000000000000000000000000000000000000000",//84
				"00000000000000000000000000000000000000000404040400000000",//85
				"00000000000000000000000000000000000000000000000000000000",//86
				"00000000000000000000000000000000000000000000000000000000",//87
				"00000000000000000000000000000000000000000000000000000000",//88
				"00000000000000000000000000000000000000000000000000000000",//89
				};
			}

			/// <summary>
			/// マップを返す
			/// </summary>
			/// <returns>Map</returns>
			public string[] get_map()
			{
				// Returns the array itself, not a copy, so replacing an element through the
				// returned reference changes what later get_map() calls on this instance return.
				// The strings inside cannot be mutated, but the array slots can be reassigned.
				return _map;
			}
		}//end of class Map

		/// <summary>
		/// Enemy制御クラス
		/// </summary>
		public class Enemy
		{
			/// <summary>
			/// Filled once by the constructor in the order of the numbered blocks 1 to 32, so index
			/// 0 is block 1 and index 31 is block 32. The list is created at field initialization,
			/// so it is never null, even before the constructor body runs.
			/// </summary>
			List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();

			/// <summary>
			/// Enemy作成クラスのコンストラクタ
			/// </summary>
			public Enemy()
			{
				//1
				EnemyInformation e1 = new EnemyInformation();
				// Each block follows the same four steps: create an EnemyInformation, take its
				// base status from get_MonsterAbility, overwrite Gold, and set a two-point path.
				// It then passes the object through EnemyPathCorrect and adds the result to the
				// list. In this constructor the second argument is always paired with the type:
				// m01 and m02 with 25, m03 with 30, and m04 with 16.
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				// Gold is set after get_MonsterAbility has produced enemyStatus. Doing it the
				// other way round would let the assignment from get_MonsterAbility replace the
				// value. Every block in this constructor uses 40.
				e1.enemyStatus.Gold = 40;
				// Every path in this constructor has exactly two points, and they share either the
				// y value or the x value. Here both points have y = 75 and x goes from 12 to 16.
				// Block 6, by contrast, keeps x = 24 while y goes from 66 to 70. The first point
				// is listed first, and some blocks run in the decreasing direction, such as block
				// 2 with x going from 24 to 20.
				e1.enemy_path = new Vector2[]
				{
					new Vector2(12.0f, 75.0f),
					new Vector2(16.0f, 75.0f)
				};
				// The path has to be assigned before this call, because the object is passed in
				// with that path already set. The return value replaces e1, so the list receives
				// whatever EnemyPathCorrect returns rather than necessarily the object built
				// above.
				e1 = e1.EnemyPathCorrect(e1);
				// The add comes last so that the stored entry is the one returned by
				// EnemyPathCorrect.
				_enemyInfo.Add(e1);

				//2
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(24.0f, 78.0f),
					new Vector2(20.0f, 78.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//3
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(2.0f, 78.0f),
					new Vector2(8.0f, 78.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//4
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(12.0f, 83.0f),
					new Vector2(16.0f, 83.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//5
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(26.0f, 72.0f),
					new Vector2(20.0f, 72.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//6
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(24.0f, 66.0f),
					new Vector2(24.0f, 70.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//7
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(22.0f, 66.0f),
					new Vector2(22.0f, 70.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//8
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(4.0f, 66.0f),
					new Vector2(4.0f, 70.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//9
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(2.0f, 66.0f),
					new Vector2(2.0f, 70.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//10
				e1 = new EnemyInformation();
				// Block 10 is the first of the m04 entries, all of which use 16 as the second
				// argument. The other m04 entries are blocks 19, 20 and 30.
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(12.0f, 64.0f),
					new Vector2(12.0f, 68.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//11
				e1 = new EnemyInformation();
				// Blocks 11 and 12 both run along y = 57 and face each other. Block 11 moves from
				// x 6 to 12, and block 12 moves from x 20 to 14.
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(6.0f, 57.0f),
					new Vector2(12.0f, 57.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//12
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(20.0f, 57.0f),
					new Vector2(14.0f, 57.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//13
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(6.0f, 45.0f),
					new Vector2(6.0f, 49.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//14
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e1.enemyStatus.Gold = 40;
				// x can be 0. Blocks 14 and 21 both place their vertical path at x = 0.
				e1.enemy_path = new Vector2[]
				{
					new Vector2(0.0f, 47.0f),
					new Vector2(0.0f, 52.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//15
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(20.0f, 44.0f),
					new Vector2(20.0f, 49.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//16
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(14.0f, 52.0f),
					new Vector2(14.0f, 46.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//17
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(2.0f, 36.0f),
					new Vector2(8.0f, 36.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//18
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(24.0f, 36.0f),
					new Vector2(18.0f, 36.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//19
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(22.0f, 19.0f),
					new Vector2(22.0f, 23.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//20
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(2.0f, 19.0f),
					new Vector2(2.0f, 23.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//21
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				e1.enemyStatus.Gold = 40;
				// Blocks 21 to 24 each span y 21 to 25 at x values of 0, 6, 20 and 26. Blocks 19
				// and 20 sit just above them, spanning y 19 to 23.
				e1.enemy_path = new Vector2[]
				{
					new Vector2(0.0f, 21.0f),
					new Vector2(0.0f, 25.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//22
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(6.0f, 21.0f),
					new Vector2(6.0f, 25.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//23
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(20.0f, 21.0f),
					new Vector2(20.0f, 25.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//24
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(26.0f, 21.0f),
					new Vector2(26.0f, 25.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//25
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(24.0f, 62.0f),
					new Vector2(18.0f, 62.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//26
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(2.0f, 62.0f),
					new Vector2(8.0f, 62.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//27
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(6.0f, 39.0f),
					new Vector2(6.0f, 42.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//28
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(12.0f, 39.0f),
					new Vector2(12.0f, 42.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//29
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(16.0f, 39.0f),
					new Vector2(16.0f, 42.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//30
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m04, 16);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(12.0f, 26.0f),
					new Vector2(12.0f, 31.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//31
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e1.enemyStatus.Gold = 40;
				// Blocks 31 and 32 are the shortest vertical paths in the list, each covering 2
				// units from y 34 to 32 in the decreasing direction.
				e1.enemy_path = new Vector2[]
				{
					new Vector2(6.0f, 34.0f),
					new Vector2(6.0f, 32.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);

				//32
				e1 = new EnemyInformation();
				e1.enemyStatus = e1.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				e1.enemyStatus.Gold = 40;
				e1.enemy_path = new Vector2[]
				{
					new Vector2(20.0f, 34.0f),
					new Vector2(20.0f, 32.0f)
				};
				e1 = e1.EnemyPathCorrect(e1);
				_enemyInfo.Add(e1);
			}

			/// <summary>
			/// Enemyリストを返す
			/// </summary>
			/// <returns>get_EnemyInfomation</returns>
			public List<EnemyInformation> get_EnemyInfomation()
			{
				// Returns the live list rather than a copy. Adding, removing or editing entries
				// through the returned reference changes what later calls on this same Enemy
				// instance return. A new Enemy instance rebuilds all 32 entries.
				return _enemyInfo;
			}
		}//end of class Enemy
	}
}
