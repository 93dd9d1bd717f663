/*
 * Supplies fixed parameters for one stage: a tile layout held as an array of strings, and a list
 * of enemy definitions, each with a status and a two-point path. Nothing here reads input or keeps
 * game state. Each nested class fills its data in its constructor and hands it out through a
 * getter that returns the stored object itself. The enemy list is built in one fixed order, and
 * each entry is passed through EnemyPathCorrect before it is stored. The stored paths are
 * therefore whatever that method returns, not the raw points written here.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.HighLevel.GameEngine2D;

namespace Parameter
{
	/// <summary>
	/// 面のパラメータ
	/// </summary>
	public class Map1_1_Hard
	{
		/// <summary>
		/// Holds the stage layout as ninety strings, built once when the object is constructed.
		/// Rows are laid out 56 characters wide. The characters appear in two-digit groups such as
		/// 00, 01, 02 and 06. What each group means is decided by whatever reads get_map, so keep
		/// every row the same width when editing.
		/// </summary>
		public class Map
		{
			/// <summary>
			/// Assigned only in the constructor and never replaced, so every get_map call on one
			/// instance returns the same array.
			/// </summary>
			private string[] _map ;

			/// <summary>
			/// マップの初期化
			/// </summary>
			public Map()
			{
				_map = new string[]{
					/*1*/"00000000000000000000000000000000000000000000000000000000",
					/*2*/"00000000000000000000000000000000000000000000000000000000",
					/*3*/"00000000000000000000000000000000000000000000000000000000",
					/*4*/"00000000000000000000000000000000000000000000000000000000",
					/*5*/"00000000000000000000000000000000000000000000000000000000",
					/*6*/"00000000000000000000000000000000000000000000000000000000",
					/*7*/"00000000000000000000000000000000000000000000000000000000",
					/*8*/"00000000000000000000000000000000000000000000000000000000",
					/*9*/"00000000000000000000000000000000000000000000000000000000",
					/*10*/"00000000000000000000000000000000000000000000000000000000",
					/*11*/"00000000000000000000000000000000000000000000000000000000",
					/*12*/"00000000000000000000000000000000000000000000000000000000",
					/*13*/"00000000000000000000000000000000000000000000000000000000",
					/*14*/"00000000000000000000000000000000000000000000000000000000",
					/*15*/"00000000000000000000000000000000000000000000000000000000",
					/*16*/"00000000000000000000000000000000000000000000000000000000",
					/*17*/"00000000000000000000000000000000000000000000000000000000",
					/*18*/"00000000000000000000000000000000000000000000000000000000",
					/*19*/"01010101010100000000000000000000000000000000010101010101",
					/*20*/"00000000000000000000000000000000000000000000000000000000",
					/*21*/"00000000000000000000000000000000000000000000000000000000",
					/*22*/"00000000000000000000000000000000000000000000000000000000",
					/*23*/"00000000000000000000000000000000000000000000000000000000",
					/*24*/"00000000000000000101010102020202010101010000000000000000",
					/*25*/"00000000000001010000000000000000000000000101000000000000",
					/*26*/"00000000000001010000000000000000000000000101000000000000",
					/*27*/"00000000000001010101000006060000000001010101000000000000",
					/*28*/"00000000000000000101010102020202010101010000000000000000",
					/*29*/"01010000000000000000010101010101010100000000000000000101",
					/*30*/"01010000000000000000000000000000000000000000000000000101",
					/*31*/"00000101000000000000000000000000000000000000000001010000",
					/*32*/"00000101000000000000000000000000000000000000000001010000",
					/*33*/"00000101000000000000000000000000000000000000000001010000",
					/*34*/"00000000000000000000000000000000000000000000000000000000",
					/*35*/"00000000010101010101000000000000000001010101010100000000",
					/*36*/"00000000000000000101000000000000000001010000000000000000",
					/*37*/"00000000000000000000000000000000000000000000000000000000",
					/*38*/"00000000000000000000000000000000000000000000000000000000",
					/*39*/"00000101000000000101000000000000000001010000000001010000",
					/*40*/"00000000000000000000000000000000000000000000000000000000",
					/*41*/"00000101000000000101000000000000000001010000000001010000",
					/*42*/"00000000000000000000000000000000000000000000000000000000",
					/*43*/"00000000000000000000000000000000000000000000000000000000",
					/*44*/"00000000000000000000000000000000000000000000000000000000",
					/*45*/"00000000000000000000000000000000000000000000000000000000",
					/*46*/"00000000000000000000000000000000000000000000000001010000",
					/*47*/"00000000000000000000000000000000000000000000000000000000",
					/*48*/"00000101000000000000000000000101000000000101000000000000",
					/*49*/"00000101000000000000000000000101000000000101000001010000",
					/*50*/"00000000000000000000000000000000000000000000000000000000",
					/*51*/"00000000000000000000000000000000000000000000000000000000",
					/*52*/"01010000000000000101000001010000000000000000000000000000",
					/*53*/"01010000000000000101000001010000000000000000000000000000",
					/*54*/"00000000000000000000000000000000000000000000000000000000",
					/*55*/"00000000000000000000000000000000000000000000000000000000",
					/*56*/"00000000000000000000010100000000010100000000000000000000",
					/*57*/"00000000000000000000000000000000000000000000000000000000",
					/*58*/"00000101000000000000000000000000000000000000000001010000",
					/*59*/"00000101000000000000000000000000000000000000000001010000",
					/*60*/"00000101010100000000000000000000000000000000010101010000",
					/*61*/"00000101010100000000000000000000000000000000010101010000",
					/*62*/"00000000010100000000000001010101000000000000010100000000",
					/*63*/"00000000000000000000000001010101000000000000000000000000",
					/*64*/"00000000000000000000000000000000000000000000000000000000",
					/*65*/"00000101010100000000000000000000000000000000010101010000",
					/*66*/"00000101010100000000000000000000000000000000010101010000",
					/*67*/"00000101000000000000000000000000000000000000000001010000",
					/*68*/"00000000000000000000000000000000000000000000000000000000",
					/*69*/"00000000000000000000000000000000000000000000000000000000",
					/*70*/"00000000000000000000000000000000000000000000000000000000",
					/*71*/"00000000000000000000000000000000000000000000000000000000",
					/*72*/"00000101000000000000000000000000000000000000000001010000",
					/*73*/"00000101000000000000000001010101000000000000000001010000",
					/*74*/"00000000000000000000000000000000000000000000000000000000",
					/*75*/"00000000000000000000000001010101000000000000000000000000",
					/*76*/"00000101000000000000000000000000000000000000000001010000",
					/*77*/"00000101000000000000000001010101000000000000000001010000",
					/*78*/"01010000000000000000000000000000000000000000000000000101",
					/*79*/"01010000000000000000000000000000000000000000000000000101",
					/*80*/"00000000000000000000000001010101000000000000000000000000",
					/*81*/"00000000000000000000000001010101000000000000000000000000",
					/*82*/"01010000000000000000000000000000000000000000000000000101",
					/*83*/"01010000000000000000000000000000000000000000000000000101",
					/*84*/"00000000000000000000000000000000000000000000000000000000",
					/*85*/"00000000000000000000000000000000000000000000000000000000",
					/*86*/"00000000000000000000000000000000000000000000000000000000",
					/*87*/"00000000000000000000000000000000000000000000000000000000",
					/*88*/"00000000000000000000000000000000000000000000000000000000",
					/*89*/"00000000000000000000000000000000000000000000000000000000",
					/*90*/"00000000000000000000000000000000000000000000000000000000"
				};
			}

			/// <summary>
			/// Returns the stored array itself, not a copy. A caller that replaces an element
			/// changes the layout for every later caller of this instance.
			/// </summary>
			public string[] get_map()
			{
				return _map;
			}
		}

		/// <summary>
		/// Builds the stage's enemy list once in its constructor: 31 entries in a fixed order. Of
		/// these, 25 use MonsterType.m02, four use m01 and two use m03. The order of the Add calls
		/// is the order callers see in the list from get_EnemyInfomation.
		/// </summary>
		public class Enemy
		{
			/// <summary>
			/// The field initializer runs before the constructor body, so the list already exists
			/// when the first Add runs. After construction it is only handed out, never rebuilt.
			/// </summary>
			List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();

			/// <summary>
			/// 敵の初期化
			/// </summary>
			public Enemy()
			{
				// Every entry follows the same four steps: create an object, set enemyStatus from
				// get_MonsterAbility with a monster type and a number, set a two-point path, then
				// pass the object to EnemyPathCorrect and store what it returns. Status and path
				// are both set before that call, so it receives them already filled.
				EnemyInformation enemyInfo = new EnemyInformation();
				// The second argument is 25 for every m01 and m02 entry, and 30 for both m03
				// entries.
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				// Y values are written as a factor times 20, so 3.75 * 20.0f gives 75 here. X runs
				// from 4 to 10 at that fixed y, making a horizontal path.
				enemyInfo.enemy_path = new Vector2[]{new Vector2(4.0f, 3.75f * 20.0f), new Vector2(10.0f, 3.75f * 20.0f)};
				// The result of EnemyPathCorrect overwrites the local variable. The object added
				// on the next line is the returned one, which need not be the object just filled.
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				// Mirrors the previous entry: 4 + 22 and 10 + 16 both equal 26, so the two m01
				// paths sit symmetric about x = 13 at the same y of 75. In both, the first point
				// is the outer end.
				enemyInfo.enemy_path = new Vector2[]{new Vector2(22.0f, 3.75f * 20.0f), new Vector2(16.0f, 3.75f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				// 4.05 * 20 gives 81. This path spans x 10 to 16, the gap between the inner ends
				// of the two m01 paths above.
				enemyInfo.enemy_path = new Vector2[]{new Vector2(10.0f, 4.05f * 20.0f), new Vector2(16.0f, 4.05f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				// 3.5 * 20 gives 70. This pair repeats the mirrored x ranges of the first two
				// entries (4 to 10 and 22 to 16) at a smaller y.
				enemyInfo.enemy_path = new Vector2[]{new Vector2(4.0f, 3.5f * 20.0f), new Vector2(10.0f, 3.5f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[]{new Vector2(22.0f, 3.5f * 20.0f), new Vector2(16.0f, 3.5f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				// A vertical path: x stays at 10 while y goes from 58 (2.9 * 20) to 63 (3.15 *
				// 20). The next entry does the same at x 16.
				enemyInfo.enemy_path = new Vector2[]{new Vector2(10.0f, 2.9f * 20.0f), new Vector2(10.0f, 3.15f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[]{new Vector2(16.0f, 2.9f * 20.0f), new Vector2(16.0f, 3.15f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				// Here the points are listed in the opposite order, 63 to 58, so this path starts
				// at the larger y. The same holds for the entry at x 8 that follows.
				enemyInfo.enemy_path = new Vector2[]{new Vector2(18.0f, 3.15f * 20.0f), new Vector2(18.0f, 2.9f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[]{new Vector2(8.0f, 3.15f * 20.0f), new Vector2(8.0f, 2.9f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				// These two m03 entries are the only ones built with 30. They sit at y 55 (2.75 *
				// 20), and their ranges 26 to 22 and 0 to 4 again sum to 26 point by point.
				enemyInfo.enemy_path = new Vector2[]{new Vector2(26.0f, 2.75f * 20.0f), new Vector2(22.0f, 2.75f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
				enemyInfo.enemy_path = new Vector2[]{new Vector2(0.0f, 2.75f * 20.0f), new Vector2(4.0f, 2.75f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				// The six vertical entries between y 36 and 41 (1.8 and 2.05 times 20) use x 4, 6,
				// 12, 14, 20 and 22, which pair up around x = 13. Their start points alternate
				// between the smaller and the larger y.
				enemyInfo.enemy_path = new Vector2[]{new Vector2(4.0f, 1.8f * 20.0f), new Vector2(4.0f, 2.05f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[]{new Vector2(6.0f, 2.05f * 20.0f), new Vector2(6.0f, 1.8f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[]{new Vector2(12.0f, 1.8f * 20.0f), new Vector2(12.0f, 2.05f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[]{new Vector2(14.0f, 2.05f * 20.0f), new Vector2(14.0f, 1.8f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[]{new Vector2(20.0f, 1.8f * 20.0f), new Vector2(20.0f, 2.05f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[]{new Vector2(22.0f, 2.05f * 20.0f), new Vector2(22.0f, 1.8f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				// 2.15 * 20 gives 43. Here 22 + 2 and 16 + 8 both sum to 24, so this pair is
				// mirrored about x = 12 rather than 13.
				enemyInfo.enemy_path = new Vector2[]{new Vector2(22.0f, 2.15f * 20.0f), new Vector2(16.0f, 2.15f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[]{new Vector2(2.0f, 2.15f * 20.0f), new Vector2(8.0f, 2.15f *20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				// An m01 path at y 47 (2.35 * 20). The other m01 below it is at y 51 (2.55 * 20)
				// and spans 24 to 18, so the two are not mirror images (6 + 24 is 30, 10 + 18 is
				// 28).
				enemyInfo.enemy_path = new Vector2[]{new Vector2(6.0f, 2.35f * 20.0f), new Vector2(10.0f, 2.35f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
				enemyInfo.enemy_path = new Vector2[]{new Vector2(24.0f, 2.55f * 20.0f), new Vector2(18.0f, 2.55f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				// 1.6 * 20 gives 32, and the next entry's 1.45 * 20 gives 29. Both cover x 10 to
				// 16, but in opposite directions.
				enemyInfo.enemy_path = new Vector2[]{new Vector2(10.0f, 1.6f * 20.0f), new Vector2(16.0f, 1.6f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[]{new Vector2(16.0f, 1.45f * 20.0f), new Vector2(10.0f, 1.45f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				// 1.1 * 20 gives 22 and 1.35 * 20 gives 27. The same y range is used here at x 22
				// and in the next entry at x 4, both starting at the smaller y.
				enemyInfo.enemy_path = new Vector2[]{new Vector2(22.0f, 1.1f * 20.0f), new Vector2(22.0f, 1.35f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[]{new Vector2(4.0f, 1.1f * 20.0f), new Vector2(4.0f, 1.35f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				// 1.0 * 20 gives 20, the smallest y in the list. This path runs from x 16 to 10.
				enemyInfo.enemy_path = new Vector2[]{new Vector2(16.0f, 1.0f * 20.0f), new Vector2(10.0f, 1.0f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				// The four short vertical paths from here span only y 65 to 67 (3.25 and 3.35
				// times 20). They sit at x 8, 18, 10 and 16, each starting at the smaller y.
				enemyInfo.enemy_path = new Vector2[]{new Vector2(8.0f, 3.25f * 20.0f), new Vector2(8.0f, 3.35f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[]{new Vector2(18.0f, 3.25f * 20.0f), new Vector2(18.0f, 3.35f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[]{new Vector2(10.0f, 3.25f * 20.0f), new Vector2(10.0f, 3.35f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				enemyInfo.enemy_path = new Vector2[]{new Vector2(16.0f, 3.25f * 20.0f), new Vector2(16.0f, 3.35f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);

				enemyInfo = new EnemyInformation();
				enemyInfo.enemyStatus = enemyInfo.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
				// The last entry runs from x 16 to 18 at y 47 (2.35 * 20). That is the same y as
				// the earlier m01 entry spanning 6 to 10.
				enemyInfo.enemy_path = new Vector2[]{new Vector2(16.0f, 2.35f * 20.0f), new Vector2(18.0f, 2.35f * 20.0f)};
				enemyInfo = enemyInfo.EnemyPathCorrect(enemyInfo);
				_enemyInfo.Add(enemyInfo);
			}

			/// <summary>
			/// Returns the list itself, not a copy, so callers share it with this instance. Adding
			/// or removing entries through the result changes what later calls see, since each call
			/// returns the one list built in the constructor.
			/// </summary>
			public List<EnemyInformation> get_EnemyInfomation()
			{
				return _enemyInfo;
			}
		}
	}
}
