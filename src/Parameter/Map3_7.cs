/*
 * Defines the third-stage layout in two independent holders. Map builds a fixed grid of digit
 * strings once in its constructor, and get_map hands out that same array. Enemy builds 25 enemy
 * entries in its constructor, and each entry runs through the same four steps in the same order.
 * First it gets base stats from get_MonsterAbility for a monster type and a number, then its Gold
 * is overwritten with 40. Next it gets a two-point path, is passed through EnemyPathCorrect, and
 * is appended to a list that get_EnemyInfomation exposes. Nothing is loaded at run time; every
 * value is a literal in this file.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.UI;

namespace Parameter{
	/// <summary>
	/// マップやステージ関連クラス（第３ステージ）
	/// </summary>
	public class Map3_7{
		/// <summary>
		/// マップデータ
		/// </summary>
		public class Map{
			/// <summary>
			/// Rows of the stage grid, one string per row, top row first. It is filled only in the
			/// constructor and never reassigned afterwards.
			/// </summary>
			string[] _map;

			/// <summary>
			/// Builds the grid from literals each time a Map is created, so every instance starts
			/// from identical data. Every row has the same length (56 characters), so code that
			/// indexes by row and column can use the first row's length for all of them.
			/// </summary>
			public Map () {
				// The row strings are kept exactly as written; nothing here checks or parses their
				// characters. Editing the layout therefore means editing these literals directly,
				// keeping all rows at the same length so column indexing stays consistent.
				_map = new string[]
				{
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
					"00000000000000000404040404040404040404040000000000000000",
					"00000000000000000101010101010101010101010000000000000000",
					"00000000000000000303000000000000000003030000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000505000000000606000005050000000000000000",
					"00000000000000000202020202020202020202020000000000000000",
					"00000000000000000000000004040404000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"03030505040404040404040405050505040404040404040405050303",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"05050303030305050303030303030303030303030505030303030505",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"04040000000000000101010100000000000001010101000000000404",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"04040505040405050404040405050404050504040404050504040404",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"04040101010101010000000001010101010100000000010101010101",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000030303030303",
					"00000000000000000000000000000000000000000000000000000000",
					"00000202020200000000000000000000020202020000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000101010101010000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"01010000000000000000000000000000000000000000000000000101",
					"01010000000000000000000000000000000000000000000000000101",
					"01010000030304040505010101010101010105050404030300000101",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000001010101000000000000000000000000",
					"04040000000000000000000000000000000000000000000000000404",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"04040000000000000000000000000000000000000000000000000404",
					"04040000000002020202000000000000000002020202000000000404",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000010101010000010101010000000000000000",
					"02020202000003030000010101010505010101010000000000000000",
					"02020202050503030000000000000000000000000000030301010101",
					"00000000000000000000000000000000000000000000030300000101",
					"00000000000000000000020200000000000002020000000005050303",
					"00000000000000000000020200000000000002020000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000020202020505020202020000000000000000",
					"00000000000000000000020200000000000002020000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000404040403030000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000404040400000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000"
				};

			}
			/// <summary>
			/// Returns the internal array itself rather than a copy. A caller that replaces an
			/// element changes the grid for everyone holding this Map instance, and two callers on
			/// the same instance see the same array.
			/// </summary>
			public string[] get_map(){
				return _map;
			}
		}
		/// <summary>
		/// エネミー
		/// </summary>
		public	class Enemy{
			/// <summary>
			/// Enemies in the order the constructor adds them, index 0 through 24. It is created
			/// with the field initializer, so the constructor's Add calls always have a list to
			/// append to.
			/// </summary>
			List<EnemyInformation>	_enemyInfo = new List<EnemyInformation>();

			/// <summary>
			/// Builds every enemy of the stage in one pass. Each block uses a fresh
			/// EnemyInformation, so no entry shares an instance with another. Within a block the
			/// order matters: stats are assigned before Gold is changed, and the path is set before
			/// EnemyPathCorrect is called. Adding an enemy means copying a block with all four
			/// steps and ending it with the Add call.
			/// </summary>
			public	Enemy(){
//--0-----------------------------------------------
				EnemyInformation	enemy0 = new EnemyInformation();
				// The whole enemyStatus is replaced by whatever get_MonsterAbility returns for
				// this type and number. Any field set on enemyStatus before this line would be
				// lost, which is why the Gold override comes after it.
				enemy0.enemyStatus = enemy0.get_MonsterAbility( EnemyInformation.MonsterType.m02, 25 );
				// Overrides the gold value that came with the monster's base stats. Every one of
				// the 25 entries sets it to 40, whatever its type, so the reward does not follow
				// the type here.
				enemy0.enemyStatus.Gold = 40;
				// Each path is two points that share either their x or their y, giving a straight
				// horizontal or vertical stretch. This one runs from x 12 to x 16 at y 75.
				enemy0.enemy_path = new Vector2[] {
					new Vector2( 12.0f, 75.0f ),
					new Vector2( 16.0f, 75.0f ),
				};
				// The path is already set when this call runs, so it receives an instance that
				// already holds its path. The returned value replaces the local variable, and that
				// returned instance, not necessarily the one created above, is what goes into the
				// list.
				enemy0 = enemy0.EnemyPathCorrect( enemy0 );
				// Adds at the end, so the list position equals the block number written in the
				// separator comment above each block.
				_enemyInfo.Add( enemy0 );
//--1-----------------------------------------------
				EnemyInformation	enemy1 = new EnemyInformation();
				enemy1.enemyStatus = enemy1.get_MonsterAbility( EnemyInformation.MonsterType.m02, 25 );
				enemy1.enemyStatus.Gold = 40;
				// This path's first point has the larger x (24, then 20). The points are kept in
				// the written order here; nothing in this constructor sorts them.
				enemy1.enemy_path = new Vector2[] {
					new Vector2( 24.0f, 78.0f ),
					new Vector2( 20.0f, 78.0f ),
				};
				enemy1 = enemy1.EnemyPathCorrect( enemy1 );
				_enemyInfo.Add( enemy1 );
//--2-----------------------------------------------
				EnemyInformation	enemy2 = new EnemyInformation();
				enemy2.enemyStatus = enemy2.get_MonsterAbility( EnemyInformation.MonsterType.m01, 25 );
				enemy2.enemyStatus.Gold = 40;
				enemy2.enemy_path = new Vector2[] {
					new Vector2( 2.0f, 78.0f ),
					new Vector2( 8.0f, 78.0f ),
				};
				enemy2 = enemy2.EnemyPathCorrect( enemy2 );
				_enemyInfo.Add( enemy2 );
//--3-----------------------------------------------
				EnemyInformation	enemy3 = new EnemyInformation();
				enemy3.enemyStatus = enemy3.get_MonsterAbility( EnemyInformation.MonsterType.m01, 25 );
				enemy3.enemyStatus.Gold = 40;
				enemy3.enemy_path = new Vector2[] {
					new Vector2( 12.0f, 83.0f ),
					new Vector2( 16.0f, 83.0f ),
				};
				enemy3 = enemy3.EnemyPathCorrect( enemy3 );
				_enemyInfo.Add( enemy3 );
//--4-----------------------------------------------
				EnemyInformation	enemy4 = new EnemyInformation();
				enemy4.enemyStatus = enemy4.get_MonsterAbility( EnemyInformation.MonsterType.m02, 25 );
				enemy4.enemyStatus.Gold = 40;
				enemy4.enemy_path = new Vector2[] {
					new Vector2( 26.0f, 72.0f ),
					new Vector2( 20.0f, 72.0f ),
				};
				enemy4 = enemy4.EnemyPathCorrect( enemy4 );
				_enemyInfo.Add( enemy4 );
//--5-----------------------------------------------
				EnemyInformation	enemy5 = new EnemyInformation();
				enemy5.enemyStatus = enemy5.get_MonsterAbility( EnemyInformation.MonsterType.m01, 25 );
				enemy5.enemyStatus.Gold = 40;
				// A vertical path: x stays at 24 while y goes from 66 to 70. Compared with enemy0,
				// the other axis changes.
				enemy5.enemy_path = new Vector2[] {
					new Vector2( 24.0f, 66.0f ),
					new Vector2( 24.0f, 70.0f ),
				};
				enemy5 = enemy5.EnemyPathCorrect( enemy5 );
				_enemyInfo.Add( enemy5 );
//--6-----------------------------------------------
				EnemyInformation	enemy6 = new EnemyInformation();
				enemy6.enemyStatus = enemy6.get_MonsterAbility( EnemyInformation.MonsterType.m02, 25 );
				enemy6.enemyStatus.Gold = 40;
				enemy6.enemy_path = new Vector2[] {
					new Vector2( 22.0f, 66.0f ),
					new Vector2( 22.0f, 70.0f ),
				};
				enemy6 = enemy6.EnemyPathCorrect( enemy6 );
				_enemyInfo.Add( enemy6 );
//--7-----------------------------------------------
				EnemyInformation	enemy7 = new EnemyInformation();
				enemy7.enemyStatus = enemy7.get_MonsterAbility( EnemyInformation.MonsterType.m02, 25 );
				enemy7.enemyStatus.Gold = 40;
				enemy7.enemy_path = new Vector2[] {
					new Vector2( 4.0f, 66.0f ),
					new Vector2( 4.0f, 70.0f ),
				};
				enemy7 = enemy7.EnemyPathCorrect( enemy7 );
				_enemyInfo.Add( enemy7 );
//--8-----------------------------------------------
				EnemyInformation	enemy8 = new EnemyInformation();
				enemy8.enemyStatus = enemy8.get_MonsterAbility( EnemyInformation.MonsterType.m01, 25 );
				enemy8.enemyStatus.Gold = 40;
				enemy8.enemy_path = new Vector2[] {
					new Vector2( 2.0f, 66.0f ),
					new Vector2( 2.0f, 70.0f ),
				};
				enemy8 = enemy8.EnemyPathCorrect( enemy8 );
				_enemyInfo.Add( enemy8 );
//--9-----------------------------------------------
				EnemyInformation	enemy9 = new EnemyInformation();
				// The m04 type is used with 16 here and with 15 for enemy18 and enemy19. The m03
				// entries use 30, and the m01 and m02 entries use 25. Changing the number changes
				// what get_MonsterAbility returns for that entry only.
				enemy9.enemyStatus = enemy9.get_MonsterAbility( EnemyInformation.MonsterType.m04, 16 );
				enemy9.enemyStatus.Gold = 40;
				enemy9.enemy_path = new Vector2[] {
					new Vector2( 12.0f, 64.0f ),
					new Vector2( 12.0f, 68.0f ),
				};
				enemy9 = enemy9.EnemyPathCorrect( enemy9 );
				_enemyInfo.Add( enemy9 );
//----10------------------------------------------
				EnemyInformation	enemy10 = new EnemyInformation();
				// The first m03 entry. Its stats still come from get_MonsterAbility with its own
				// number, while its Gold is set to 40 exactly like the other types.
				enemy10.enemyStatus = enemy10.get_MonsterAbility( EnemyInformation.MonsterType.m03, 30 );
				enemy10.enemyStatus.Gold = 40;
				enemy10.enemy_path = new Vector2[] {
					new Vector2( 6.0f, 57.0f ),
					new Vector2( 12.0f, 57.0f ),
				};
				enemy10 = enemy10.EnemyPathCorrect( enemy10 );
				_enemyInfo.Add( enemy10 );
//----11------------------------------------------
				EnemyInformation	enemy11 = new EnemyInformation();
				enemy11.enemyStatus = enemy11.get_MonsterAbility( EnemyInformation.MonsterType.m03, 30 );
				enemy11.enemyStatus.Gold = 40;
				enemy11.enemy_path = new Vector2[] {
					new Vector2( 20.0f, 57.0f ),
					new Vector2( 14.0f, 57.0f ),
				};
				enemy11 = enemy11.EnemyPathCorrect( enemy11 );
				_enemyInfo.Add( enemy11 );
//----12------------------------------------------
				EnemyInformation	enemy12 = new EnemyInformation();
				enemy12.enemyStatus = enemy12.get_MonsterAbility( EnemyInformation.MonsterType.m02, 25 );
				enemy12.enemyStatus.Gold = 40;
				enemy12.enemy_path = new Vector2[] {
					new Vector2( 6.0f, 45.0f ),
					new Vector2( 6.0f, 49.0f ),
				};
				enemy12 = enemy12.EnemyPathCorrect( enemy12 );
				_enemyInfo.Add( enemy12 );
//----13------------------------------------------
				EnemyInformation	enemy13 = new EnemyInformation();
				enemy13.enemyStatus = enemy13.get_MonsterAbility( EnemyInformation.MonsterType.m02, 25 );
				enemy13.enemyStatus.Gold = 40;
				// The path sits at x 0, the smallest x used by any enemy in this stage. The
				// largest is 26, for enemy4 and enemy23.
				enemy13.enemy_path = new Vector2[] {
					new Vector2( 0.0f, 47.0f ),
					new Vector2( 0.0f, 52.0f ),
				};
				enemy13 = enemy13.EnemyPathCorrect( enemy13 );
				_enemyInfo.Add( enemy13 );
//----14------------------------------------------
				EnemyInformation	enemy14 = new EnemyInformation();
				enemy14.enemyStatus = enemy14.get_MonsterAbility( EnemyInformation.MonsterType.m01, 25 );
				enemy14.enemyStatus.Gold = 40;
				enemy14.enemy_path = new Vector2[] {
					new Vector2( 20.0f, 44.0f ),
					new Vector2( 20.0f, 49.0f ),
				};
				enemy14 = enemy14.EnemyPathCorrect( enemy14 );
				_enemyInfo.Add( enemy14 );
//----15------------------------------------------
				EnemyInformation	enemy15 = new EnemyInformation();
				enemy15.enemyStatus = enemy15.get_MonsterAbility( EnemyInformation.MonsterType.m01, 25 );
				enemy15.enemyStatus.Gold = 40;
				// This path runs from y 52 down to y 46, the reverse order of most vertical paths
				// here. Point order is kept as written, so the first point is 52 for this entry.
				enemy15.enemy_path = new Vector2[] {
					new Vector2( 14.0f, 52.0f ),
					new Vector2( 14.0f, 46.0f ),
				};
				enemy15 = enemy15.EnemyPathCorrect( enemy15 );
				_enemyInfo.Add( enemy15 );
//----16------------------------------------------
				EnemyInformation	enemy16 = new EnemyInformation();
				enemy16.enemyStatus = enemy16.get_MonsterAbility( EnemyInformation.MonsterType.m03, 30 );
				enemy16.enemyStatus.Gold = 40;
				enemy16.enemy_path = new Vector2[] {
					new Vector2( 2.0f, 36.0f ),
					new Vector2( 8.0f, 36.0f ),
				};
				enemy16 = enemy16.EnemyPathCorrect( enemy16 );
				_enemyInfo.Add( enemy16 );
//----17------------------------------------------
				EnemyInformation	enemy17 = new EnemyInformation();
				enemy17.enemyStatus = enemy17.get_MonsterAbility( EnemyInformation.MonsterType.m03, 30 );
				enemy17.enemyStatus.Gold = 40;
				enemy17.enemy_path = new Vector2[] {
					new Vector2( 24.0f, 36.0f ),
					new Vector2( 18.0f, 36.0f ),
				};
				enemy17 = enemy17.EnemyPathCorrect( enemy17 );
				_enemyInfo.Add( enemy17 );
//----18------------------------------------------
				EnemyInformation	enemy18 = new EnemyInformation();
				// Shares m04 and 15 with enemy19. The two differ only in x (22 versus 2) over the
				// same y range, 19 to 23.
				enemy18.enemyStatus = enemy18.get_MonsterAbility( EnemyInformation.MonsterType.m04, 15 );
				enemy18.enemyStatus.Gold = 40;
				enemy18.enemy_path = new Vector2[] {
					new Vector2( 22.0f, 19.0f ),
					new Vector2( 22.0f, 23.0f ),
				};
				enemy18 = enemy18.EnemyPathCorrect( enemy18 );
				_enemyInfo.Add( enemy18 );
//----19------------------------------------------
				EnemyInformation	enemy19 = new EnemyInformation();
				enemy19.enemyStatus = enemy19.get_MonsterAbility( EnemyInformation.MonsterType.m04, 15 );
				enemy19.enemyStatus.Gold = 40;
				enemy19.enemy_path = new Vector2[] {
					new Vector2( 2.0f, 19.0f ),
					new Vector2( 2.0f, 23.0f ),
				};
				enemy19 = enemy19.EnemyPathCorrect( enemy19 );
				_enemyInfo.Add( enemy19 );
//----20------------------------------------------
				EnemyInformation	enemy20 = new EnemyInformation();
				// Together with enemy21, enemy22 and enemy23, this forms a group of m03 entries
				// over the same y range, 21 to 25, each at a different x: 0, 6, 20 and 26.
				enemy20.enemyStatus = enemy20.get_MonsterAbility( EnemyInformation.MonsterType.m03, 30 );
				enemy20.enemyStatus.Gold = 40;
				enemy20.enemy_path = new Vector2[] {
					new Vector2( 0.0f, 21.0f ),
					new Vector2( 0.0f, 25.0f ),
				};
				enemy20 = enemy20.EnemyPathCorrect( enemy20 );
				_enemyInfo.Add( enemy20 );
//----21------------------------------------------
				EnemyInformation	enemy21 = new EnemyInformation();
				enemy21.enemyStatus = enemy21.get_MonsterAbility( EnemyInformation.MonsterType.m03, 30 );
				enemy21.enemyStatus.Gold = 40;
				enemy21.enemy_path = new Vector2[] {
					new Vector2( 6.0f, 21.0f ),
					new Vector2( 6.0f, 25.0f ),
				};
				enemy21 = enemy21.EnemyPathCorrect( enemy21 );
				_enemyInfo.Add( enemy21 );
//----22------------------------------------------
				EnemyInformation	enemy22 = new EnemyInformation();
				enemy22.enemyStatus = enemy22.get_MonsterAbility( EnemyInformation.MonsterType.m03, 30 );
				enemy22.enemyStatus.Gold = 40;
				enemy22.enemy_path = new Vector2[] {
					new Vector2( 20.0f, 21.0f ),
					new Vector2( 20.0f, 25.0f ),
				};
				enemy22 = enemy22.EnemyPathCorrect( enemy22 );
				_enemyInfo.Add( enemy22 );
//----23------------------------------------------
				EnemyInformation	enemy23 = new EnemyInformation();
				enemy23.enemyStatus = enemy23.get_MonsterAbility( EnemyInformation.MonsterType.m03, 30 );
				enemy23.enemyStatus.Gold = 40;
				enemy23.enemy_path = new Vector2[] {
					new Vector2( 26.0f, 21.0f ),
					new Vector2( 26.0f, 25.0f ),
				};
				enemy23 = enemy23.EnemyPathCorrect( enemy23 );
				_enemyInfo.Add( enemy23 );
//----24------------------------------------------
				EnemyInformation	enemy24 = new EnemyInformation();
				enemy24.enemyStatus = enemy24.get_MonsterAbility( EnemyInformation.MonsterType.m03, 30 );
				enemy24.enemyStatus.Gold = 40;
				// The longest path in the list: x goes from 8 to 18 at y 28, a span of 10 where
				// most entries span 4 to 6.
				enemy24.enemy_path = new Vector2[] {
					new Vector2( 8.0f, 28.0f ),
					new Vector2( 18.0f, 28.0f ),
				};
				enemy24 = enemy24.EnemyPathCorrect( enemy24 );
				_enemyInfo.Add( enemy24 );

			}
			/// <summary>
			/// Returns the live list, not a copy. Adding to it or removing from it changes what
			/// later callers get from this Enemy instance, and the order is the insertion order
			/// from the constructor.
			/// </summary>
			public List<EnemyInformation> get_EnemyInfomation(){
				return _enemyInfo;
			}
		}
	}

}
