/*
 * Holds fixed data for one stage: a grid of digit strings and a list of 37 enemy setups. Map
 * builds its string array in its constructor and get_map returns that same array. Enemy builds one
 * EnemyInformation per enemy in its constructor. Each gets a two-point path of Vector2 values and
 * a status from get_MonsterAbility, then passes through EnemyPathCorrect, and the result is added
 * to the list that get_EnemyInfomation returns. The two nested classes share no state with each
 * other or with the outer class. Either one can be created on its own, and its data is complete
 * once its constructor returns.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;

namespace Parameter
{
	/// <summary>
	/// Acts only as a container; it has no fields, so all level data lives in the nested Map and
	/// Enemy classes.
	/// </summary>
	public class Map1_5_Hard
	{
		/// <summary>
		/// Empty constructor; creating the outer type sets nothing up.
		/// </summary>
		public Map1_5_Hard ()
		{
		}
		
		/// <summary>
		/// A C# nested class has no link to an instance of its enclosing class, so callers can
		/// write new Map1_5_Hard.Map() without creating a Map1_5_Hard first.
		/// </summary>
		public class Map
		{
			/// <summary>
			/// Grid rows, one string per row; filled once in the constructor and not written again
			/// by this class.
			/// </summary>
			string[] _map;

			/// <summary>
			/// Each call allocates a new array, so two Map instances never share rows.
			/// </summary>
			public Map()
			{
// Rows are stored in the order written, so the first string is index 0; inserting or removing a
// string shifts the index of every row after it. The constructor stores the strings exactly as
// written, without checking their length or content.
_map = new string[]{
"00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000",
"03030101010100000000000000000000000000000000000000000000","00000000000000000000000002020202020200000000000000000000",
"00000000000000000000050503030303030305050000000000000000","03030101010100000000010100000000000001010000000001010000",
"00000000000000000000010100000606000001010000000001010000","00000000000000000000020202020202020202020000000000000000",
"00000000000000000000020202020202020202020000000000000000","00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000","02020000000000000000000000000000000000000000000000000000",
"00000000000000000000010101010000010101010000000000000000","00000000000000000000010102020000020201010000000000000000",
"02020000000000000000020200000000000002020000000000000000","00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000002020202",
"00000000000000000000000003030303000000000101000001010101","01010000010100000000000000000000000000000101000000000000",
"01010505010100000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000","00000000000000000000020202020202020200000000000000000000",
"00000000000000000000000000000000000000000000000000000101","00000000000003030000030300000303000003030303000000000101",
"00000000000003030000030300000303000003030303000000000000","00000000000000000000000000000000000000000000000000000505",
"00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000",
"00000000000000000000010101010101010100000000000004040404","00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000","01010101000000000000000001010101000000000000000001010505",
"00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000",
"00000000000000000202000003030000000000000000000000000000","00000000000000000202050503030000000000000000000000000000",
"00000000010100000000000000000000000000000000000000000000","00000000010100000000000000000000000001010101010100000000",
"00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000","00000000020200000202020202020000020202020202000000000000",
"00000000020205050202020202020505020202020202000000000000","00000000000000000000000000000000000000000000000000000000",
"02020000000000000000000000000000000000000000000000000202","02020000000000000000000000000000000000000000000000000202",
"00000000000000000000000000000000000000000000000000000000","02020000000000000000000000000000000000000000000000000202",
"00000101000000000000000000000000000000000000000001010000","00000101000000000000000000000000000000000000000001010000",
"01010000000000000202000002020202000002020000000000000101","01010000000000000000000000000000000000000000000000000101",
"01010000000000000000010101010101010100000000000000000101","01010000000000000000000000000000000000000000000000000101",
"00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000101010100000000",
"00000000000000000000000000000000000000000000000000000000","00000000000000000000000001010101000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000","00000101010100000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000",
"00000000000000000000000000000000000000000000000000000000","00000000000000000000000000000000000000000000000000000000",
};
			}

			/// <summary>
			/// Returns the stored array itself, not a copy, so a caller that writes to its elements
			/// changes what later get_map calls on this instance return.
			/// </summary>
			public string[] get_map()
			{
				return _map;
			}
		}

		/// <summary>
		/// Builds the stage's enemy list up front: the constructor creates every entry, and
		/// get_EnemyInfomation only hands the list out.
		/// </summary>
		public class Enemy
		{
			/// <summary>
			/// An entry's index is its position in the constructor, so moving or removing a block
			/// shifts the index of every later entry.
			/// </summary>
			List<EnemyInformation> _enemyInfo;
			
			/// <summary>
			/// Every enemy block follows the same steps: create an EnemyInformation, assign a
			/// two-point enemy_path, set enemyStatus from get_MonsterAbility, then replace the
			/// local with what EnemyPathCorrect returns and add that. The path and status are set
			/// before EnemyPathCorrect, so the object it receives already carries both.
			/// </summary>
			public Enemy()
			{
			// A new list per Enemy instance, so separate instances never share entries.
			_enemyInfo = new List<EnemyInformation>();
				
				// First enemy; each later block repeats this pattern with different values.
				EnemyInformation _enemy01 = new EnemyInformation();
				// Both points share x = 4 and y runs from 72 to 76, so this path lies along one
				// axis over 4 units. Every path in this constructor keeps either x or y fixed in
				// the same way.
				_enemy01.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(4,72),
					new Vector2(4,76)
				};		
				// The pairing of type and number is the same throughout: m01 and m02 always take
				// 25, m03 always takes 30 and m04 always takes 16.
				_enemy01.enemyStatus = _enemy01.get_MonsterAbility( EnemyInformation.MonsterType.m02 ,25);
				// The object is passed as its own argument and the return value is stored back, so
				// the list receives whatever EnemyPathCorrect returns, not necessarily the object
				// built above.
				_enemy01 = _enemy01.EnemyPathCorrect(_enemy01);
				// Added first, so this entry is index 0.
				_enemyInfo.Add(_enemy01);

				// 2
				EnemyInformation _enemy02 = new EnemyInformation();
				// Same fixed x style as enemy 1, but listed from y 76 down to 72, with the larger
				// y first. The array order is the order EnemyPathCorrect receives.
				_enemy02.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(6,76),
					new Vector2(6,72)
				};
				_enemy02.enemyStatus = _enemy02.get_MonsterAbility( EnemyInformation.MonsterType.m02 ,25);
				_enemy02 = _enemy02.EnemyPathCorrect(_enemy02);
				_enemyInfo.Add(_enemy02);

				// 3
				EnemyInformation _enemy03 = new EnemyInformation();
				_enemy03.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(20,72),
					new Vector2(20,75)
				};
				_enemy03.enemyStatus = _enemy03.get_MonsterAbility( EnemyInformation.MonsterType.m02 ,25);
				_enemy03 = _enemy03.EnemyPathCorrect(_enemy03);
				_enemyInfo.Add(_enemy03);
				
				// 4
				EnemyInformation _enemy04 = new EnemyInformation();
				_enemy04.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(22,75),
					new Vector2(22,72)
				};
				// First m03 entry; it uses 30 where the m01 and m02 entries use 25.
				_enemy04.enemyStatus = _enemy04.get_MonsterAbility( EnemyInformation.MonsterType.m03 ,30);
				_enemy04 = _enemy04.EnemyPathCorrect(_enemy04);
				_enemyInfo.Add(_enemy04);

				// 5
				EnemyInformation _enemy05 = new EnemyInformation();
				// Here y stays at 78 and x runs from 10 to 14, a path fixed in y rather than in x.
				_enemy05.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(10,78),
					new Vector2(14,78)
				};
				_enemy05.enemyStatus = _enemy05.get_MonsterAbility( EnemyInformation.MonsterType.m03 ,30);
				_enemy05 = _enemy05.EnemyPathCorrect(_enemy05);
				_enemyInfo.Add(_enemy05);

				// 6
				EnemyInformation _enemy06 = new EnemyInformation();
				// The trailing comma after the second point is legal in a C# array initializer and
				// adds no third element, so the array still has the declared length of 2. Its y of
				// 81 is the largest used by any path here.
				_enemy06.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(16,81),
					new Vector2(10,81),
				};
				// First m01 entry.
				_enemy06.enemyStatus = _enemy06.get_MonsterAbility( EnemyInformation.MonsterType.m01 ,25);
				_enemy06 = _enemy06.EnemyPathCorrect(_enemy06);
				_enemyInfo.Add(_enemy06);

				// 7
				EnemyInformation _enemy07 = new EnemyInformation();
				_enemy07.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(22,69),
					new Vector2(16,69)
				};
				_enemy07.enemyStatus = _enemy07.get_MonsterAbility( EnemyInformation.MonsterType.m01 ,25);
				_enemy07 = _enemy07.EnemyPathCorrect(_enemy07);
				_enemyInfo.Add(_enemy07);

				// 8
				EnemyInformation _enemy08 = new EnemyInformation();
				// Another trailing comma; x runs 4 to 8 at y 68, a 4-unit span.
				_enemy08.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(4,68),
					new Vector2(8,68),
				};
				_enemy08.enemyStatus = _enemy08.get_MonsterAbility( EnemyInformation.MonsterType.m03 ,30);
				_enemy08 = _enemy08.EnemyPathCorrect(_enemy08);
				_enemyInfo.Add(_enemy08);

				// 9
				EnemyInformation _enemy09 = new EnemyInformation();
				_enemy09.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(12,67),
					new Vector2(12,70)
				};
				_enemy09.enemyStatus = _enemy09.get_MonsterAbility( EnemyInformation.MonsterType.m03 ,30);
				_enemy09 = _enemy09.EnemyPathCorrect(_enemy09);
				_enemyInfo.Add(_enemy09);

				// 10
				EnemyInformation _enemy10 = new EnemyInformation();
				// Runs from x 10 down to 4 at y 60, a span of 6, the same length as enemy 6's path
				// from x 16 to 10 and enemy 12's from 14 to 20.
				_enemy10.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(10,60),
					new Vector2(4,60),
				};
				_enemy10.enemyStatus = _enemy10.get_MonsterAbility( EnemyInformation.MonsterType.m02 ,25);
				_enemy10 = _enemy10.EnemyPathCorrect(_enemy10);
				_enemyInfo.Add(_enemy10);

				// 11
				EnemyInformation _enemy11 = new EnemyInformation();
				_enemy11.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(14,56),
					new Vector2(14,60)
				};
				_enemy11.enemyStatus = _enemy11.get_MonsterAbility( EnemyInformation.MonsterType.m01 ,25);
				_enemy11 = _enemy11.EnemyPathCorrect(_enemy11);
				_enemyInfo.Add(_enemy11);

				// 12
				EnemyInformation _enemy12 = new EnemyInformation();
				_enemy12.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(14,62),
					new Vector2(20,62)
				};
				_enemy12.enemyStatus = _enemy12.get_MonsterAbility( EnemyInformation.MonsterType.m01 ,25);
				_enemy12 = _enemy12.EnemyPathCorrect(_enemy12);
				_enemyInfo.Add(_enemy12);

				// 13
				EnemyInformation _enemy13 = new EnemyInformation();
				_enemy13.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(24,54),
					new Vector2(18,54)
				};
				_enemy13.enemyStatus = _enemy13.get_MonsterAbility( EnemyInformation.MonsterType.m02 ,25);
				_enemy13 = _enemy13.EnemyPathCorrect(_enemy13);
				_enemyInfo.Add(_enemy13);

				// 14
				EnemyInformation _enemy14 = new EnemyInformation();
				_enemy14.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(4,52),
					new Vector2(10,52)
				};
				_enemy14.enemyStatus = _enemy14.get_MonsterAbility( EnemyInformation.MonsterType.m02 ,25);
				_enemy14 = _enemy14.EnemyPathCorrect(_enemy14);
				_enemyInfo.Add(_enemy14);

				// 15
				EnemyInformation _enemy15 = new EnemyInformation();
				_enemy15.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(22,50),
					new Vector2(18,50)
				};
				_enemy15.enemyStatus = _enemy15.get_MonsterAbility( EnemyInformation.MonsterType.m03 ,30);
				_enemy15 = _enemy15.EnemyPathCorrect(_enemy15);
				_enemyInfo.Add(_enemy15);

				// 16
				EnemyInformation _enemy16 = new EnemyInformation();
				_enemy16.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(22,41),
					new Vector2(22,46)
				};
				_enemy16.enemyStatus = _enemy16.get_MonsterAbility( EnemyInformation.MonsterType.m02 ,25);
				_enemy16 = _enemy16.EnemyPathCorrect(_enemy16);
				_enemyInfo.Add(_enemy16);


				// 17
				EnemyInformation _enemy17 = new EnemyInformation();
				// Starts at y 43 and ends at 40, a 3-unit span listed with the larger y first.
				_enemy17.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(24,43),
					new Vector2(24,40)
				};
				_enemy17.enemyStatus = _enemy17.get_MonsterAbility( EnemyInformation.MonsterType.m03 ,30);
				_enemy17 = _enemy17.EnemyPathCorrect(_enemy17);
				_enemyInfo.Add(_enemy17);

				// 18
				EnemyInformation _enemy18 = new EnemyInformation();
				// An x of 0 is the smallest used by any path here; enemies 18 to 20 all run
				// between x 0 and 4, on y 47, 45 and 43.
				_enemy18.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(0,47),
					new Vector2(4,47)
				};
				_enemy18.enemyStatus = _enemy18.get_MonsterAbility( EnemyInformation.MonsterType.m02 ,25);
				_enemy18 = _enemy18.EnemyPathCorrect(_enemy18);
				_enemyInfo.Add(_enemy18);
				
				// 19
				EnemyInformation _enemy19 = new EnemyInformation();
				_enemy19.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(4,45),
					new Vector2(0,45)
				};
				_enemy19.enemyStatus = _enemy19.get_MonsterAbility( EnemyInformation.MonsterType.m02 ,25);
				_enemy19 = _enemy19.EnemyPathCorrect(_enemy19);
				_enemyInfo.Add(_enemy19);
				
				// 20
				EnemyInformation _enemy20 = new EnemyInformation();
				_enemy20.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(0,43),
					new Vector2(4,43)
				};
				_enemy20.enemyStatus = _enemy20.get_MonsterAbility( EnemyInformation.MonsterType.m03 ,30);
				_enemy20 = _enemy20.EnemyPathCorrect(_enemy20);
				_enemyInfo.Add(_enemy20);

				// 21
				EnemyInformation _enemy21 = new EnemyInformation();
				_enemy21.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(6,36),
					new Vector2(6,40)
				};
				_enemy21.enemyStatus = _enemy21.get_MonsterAbility( EnemyInformation.MonsterType.m03 ,30);
				_enemy21 = _enemy21.EnemyPathCorrect(_enemy21);
				_enemyInfo.Add(_enemy21);

				// 22
				EnemyInformation _enemy22 = new EnemyInformation();
				_enemy22.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(10,36),
					new Vector2(10,40)
				};
				_enemy22.enemyStatus = _enemy22.get_MonsterAbility( EnemyInformation.MonsterType.m03 ,30);
				_enemy22 = _enemy22.EnemyPathCorrect(_enemy22);
				_enemyInfo.Add(_enemy22);

				// 23
				EnemyInformation _enemy23 = new EnemyInformation();
				_enemy23.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(16,40),
					new Vector2(16,36)
				};
				_enemy23.enemyStatus = _enemy23.get_MonsterAbility( EnemyInformation.MonsterType.m03 ,30);
				_enemy23 = _enemy23.EnemyPathCorrect(_enemy23);
				_enemyInfo.Add(_enemy23);

				// 24
				EnemyInformation _enemy24 = new EnemyInformation();
				_enemy24.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(18,36),
					new Vector2(18,40)
				};
				_enemy24.enemyStatus = _enemy24.get_MonsterAbility( EnemyInformation.MonsterType.m03 ,30);
				_enemy24 = _enemy24.EnemyPathCorrect(_enemy24);
				_enemyInfo.Add(_enemy24);

				// 25
				EnemyInformation _enemy25 = new EnemyInformation();
				_enemy25.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(2,26),
					new Vector2(2,30)
				};
				_enemy25.enemyStatus = _enemy25.get_MonsterAbility( EnemyInformation.MonsterType.m01 ,25);
				_enemy25 = _enemy25.EnemyPathCorrect(_enemy25);
				_enemyInfo.Add(_enemy25);

				// 26
				EnemyInformation _enemy26 = new EnemyInformation();
				// Enemies 26 and 27 cover the same y span, 28 to 33, at x 4 and x 24.
				_enemy26.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(4,28),
					new Vector2(4,33)
				};
				_enemy26.enemyStatus = _enemy26.get_MonsterAbility( EnemyInformation.MonsterType.m01 ,25);
				_enemy26 = _enemy26.EnemyPathCorrect(_enemy26);
				_enemyInfo.Add(_enemy26);

				// 27
				EnemyInformation _enemy27 = new EnemyInformation();
				_enemy27.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(24,28),
					new Vector2(24,33)
				};
				_enemy27.enemyStatus = _enemy27.get_MonsterAbility( EnemyInformation.MonsterType.m03 ,30);
				_enemy27 = _enemy27.EnemyPathCorrect(_enemy27);
				_enemyInfo.Add(_enemy27);

				// 28
				EnemyInformation _enemy28 = new EnemyInformation();
				// An x of 26 is the largest used by any path here.
				_enemy28.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(26,26),
					new Vector2(26,31)
				};
				_enemy28.enemyStatus = _enemy28.get_MonsterAbility( EnemyInformation.MonsterType.m03 ,30);
				_enemy28 = _enemy28.EnemyPathCorrect(_enemy28);
				_enemyInfo.Add(_enemy28);

				// 29
				EnemyInformation _enemy29 = new EnemyInformation();
				_enemy29.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(10,26),
					new Vector2(16,26)
				};
				_enemy29.enemyStatus = _enemy29.get_MonsterAbility( EnemyInformation.MonsterType.m03 ,30);
				_enemy29 = _enemy29.EnemyPathCorrect(_enemy29);
				_enemyInfo.Add(_enemy29);

				// 30
				EnemyInformation _enemy30 = new EnemyInformation();
				// A y of 19 is the smallest in any path. Enemies 30 and 31 share the span 19 to 23
				// but list their points in opposite order.
				_enemy30.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(8,19),
					new Vector2(8,23)
				};
				_enemy30.enemyStatus = _enemy30.get_MonsterAbility( EnemyInformation.MonsterType.m02 ,25);
				_enemy30 = _enemy30.EnemyPathCorrect(_enemy30);
				_enemyInfo.Add(_enemy30);

				// 31
				EnemyInformation _enemy31 = new EnemyInformation();
				_enemy31.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(20,23),
					new Vector2(20,19)
				};
				_enemy31.enemyStatus = _enemy31.get_MonsterAbility( EnemyInformation.MonsterType.m02 ,25);
				_enemy31 = _enemy31.EnemyPathCorrect(_enemy31);
				_enemyInfo.Add(_enemy31);

				// 32
				EnemyInformation _enemy32 = new EnemyInformation();
				// Enemies 32 and 33 use the same y span, 58 to 64, at x 0 and x 24.
				_enemy32.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(0,58),
					new Vector2(0,64)
				};
				// First m04 entry, and the first with 16 as its second argument.
				_enemy32.enemyStatus = _enemy32.get_MonsterAbility( EnemyInformation.MonsterType.m04 ,16);
				_enemy32 = _enemy32.EnemyPathCorrect(_enemy32);
				_enemyInfo.Add(_enemy32);

				// 33
				EnemyInformation _enemy33 = new EnemyInformation();
				_enemy33.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(24,58),
					new Vector2(24,64)
				};
				_enemy33.enemyStatus = _enemy33.get_MonsterAbility( EnemyInformation.MonsterType.m04 ,16);
				_enemy33 = _enemy33.EnemyPathCorrect(_enemy33);
				_enemyInfo.Add(_enemy33);

				// 34
				EnemyInformation _enemy34 = new EnemyInformation();
				// Enemies 34 to 36 share the y span 45 to 47 and differ only in x (8, 12, 16),
				// spaced 4 units apart, each over 2 units.
				_enemy34.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(8,45),
					new Vector2(8,47)
				};
				_enemy34.enemyStatus = _enemy34.get_MonsterAbility( EnemyInformation.MonsterType.m01 ,25);
				_enemy34 = _enemy34.EnemyPathCorrect(_enemy34);
				_enemyInfo.Add(_enemy34);

				// 35
				EnemyInformation _enemy35 = new EnemyInformation();
				_enemy35.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(12,45),
					new Vector2(12,47)
				};
				_enemy35.enemyStatus = _enemy35.get_MonsterAbility( EnemyInformation.MonsterType.m01 ,25);
				_enemy35 = _enemy35.EnemyPathCorrect(_enemy35);
				_enemyInfo.Add(_enemy35);

				// 36
				EnemyInformation _enemy36 = new EnemyInformation();
				_enemy36.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(16,45),
					new Vector2(16,47)
				};
				_enemy36.enemyStatus = _enemy36.get_MonsterAbility( EnemyInformation.MonsterType.m01 ,25);
				_enemy36 = _enemy36.EnemyPathCorrect(_enemy36);
				_enemyInfo.Add(_enemy36);

				// 37
				EnemyInformation _enemy37 = new EnemyInformation();
				// Last entry: a 3-unit path from y 31 to 34 at x 12, the third m04 enemy.
				_enemy37.enemy_path = new Sce.PlayStation.Core.Vector2[2]{
					new Vector2(12,31),
					new Vector2(12,34)
				};
				_enemy37.enemyStatus = _enemy37.get_MonsterAbility( EnemyInformation.MonsterType.m04 ,16);
				_enemy37 = _enemy37.EnemyPathCorrect(_enemy37);
				// Once the constructor ends, the list holds 37 entries, with enemy 37 at index 36.
				_enemyInfo.Add(_enemy37);
			}
			/// <summary>
			/// Returns the list built in the constructor, not a copy, so adding or removing through
			/// this reference changes what later calls on the same instance see.
			/// </summary>
			public List<EnemyInformation> get_EnemyInfomation(){return _enemyInfo;}
		}
	}
}
