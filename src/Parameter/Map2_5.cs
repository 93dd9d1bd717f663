/*
 * Builds fixed stage data for one level: a character grid and a list of enemy placements, all as
 * literals set up in constructors. The outer class only groups two nested classes. Map fills a
 * string array once and get_map hands that same array out. Enemy builds one EnemyInformation per
 * placement and stores it in a list that get_EnemyInfomation returns. The two nested classes share
 * no state and need no call order, so a caller can build either one alone; all the work happens in
 * the constructors and the getters only return what was built.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;

namespace Parameter{
	/// <summary>
	/// Has no fields or methods of its own, so nothing here ties a Map to an Enemy. Whatever pairs
	/// a grid with its placements has to do that outside this class, by constructing both nested
	/// types.
	/// </summary>
	public class Map2_5{

		// ----------------------
		// マップ情報登録クラス

		public class Map {

			/// <summary>
			/// Set only in the constructor and never reassigned afterward. Each element is one row
			/// of the grid, kept as a raw string; nothing here parses or checks the characters.
			/// </summary>
			private string[] _map;

			////////////////
			// コンストラクタ

			public Map () {


				// Rows are listed top to bottom and all are written at the same width. Any code
				// that reads a cell as row then column depends on that width staying equal, so an
				// edited row should keep its length. The characters are stored exactly as written,
				// with no validation or conversion in this class.
				_map = new string[] {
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
					"00000000000000000000000003030303000000000000000000000000",
					"02020202020200000000000004040404000000000303000000000000",
					"00000000000000000000050500000000050500000303000000000000",
					"00000000000000000000030300000000030300000000000000000000",
					"00000000000000000000010100000000010100000000000000000000",
					"00000000000000000000030300000000030300000000000000000000",
					"00000000000000000000040406060000040400000000000000000000",
					"00000000000000000000040401010101040400000000010100000404",
					"00000000000000000000040404040404040400000000010105050404",
					"00000000000000000000040403030303040400000000000000000000",
					"00000404000000000000000000000000000000000000000000000000",
					"00000404000000000000000000000000000000000000000000000000",
					"00000404000000000000000000000000000000000000000000000000",
					"00000000000003030202000000000000000000000000000002020000",
					"00000000000000000000000000000000000002020303000002020000",
					"00000404000000000000000000000000000000000000000000000000",
					"00000404000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000202",
					"00000000000000000000000000000000000000000000000000000202",
					"00000000000000000000010101010101010101010000000000000000",
					"04040000020200000000000000000000000000000000000000000000",
					"04040000020200000000020200000202020202020000000000000000",
					"04040000020200000000020205050202020202020000000000000202",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000003030303",
					"00000000000000000303030303030000000000000000000003030303",
					"00000000020200000000000000000000020202020000000000000000",
					"00000000020200000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000010101010000000000000000000000000000000004040404",
					"00000000000000000000030303030000000001010101000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000030303030000000000000000000000000000000004040404",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"02020000010100000000010101010000000000000000000000000303",
					"02020505020205050000000000000000000000000000000000000303",
					"00000000000000000000000000000000020202020000020202020303",
					"00000000000000000000000000000000020202020505020202020000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000020200000202020202020000000000000000000000000000",
					"00000000020205050202020202020000000000000000000000000000",
					"04040303030300000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000002020202",
					"00000000000000000000000000000000000000000000000000000000",
					"03030303000000000000040404040000040404040000040404040303",
					"00000000000000000505040404040505040404040505040404040303",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000101020202020202",
					"00000000000000000303030303030000000000000000000000000000",
					"00000000000000000101000001010000000000000101020200000000",
					"00000000000000000303050503030000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000",
					"00000000000000000000000000000000000000000000000000000000"
				};
			}

			/// <summary>
			/// Returns the field itself, not a copy. Any write a caller makes to an element of the
			/// returned array changes this Map's grid for every other holder of the same instance.
			/// </summary>
			public string[] get_map(){
				return _map;
			}
		}


		// --------------------------
		// Enemy配置情報登録クラス
		public class Enemy{

			// EnemyInformation型のリスト
			private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
			
			////////////////
			// コンストラクタ
			
			public Enemy(){

				// マップ上に配置するEnemyのリストを生成
				EnemyInformation info = new EnemyInformation();
				
				////////
				// MAP上のEnemyの配置
				
				// m01のキャラクター
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m01,16);
				// Each placement gets a two-point path whose points share one coordinate. Here y
				// stays 83 and x goes from 8 to 12, so the entry moves along a horizontal segment
				// 4 units long.
				info.enemy_path  = new Vector2[]{
					new Vector2(8f, 83f),
					new Vector2(12f, 83f)

				};
				// The value returned by EnemyPathCorrect replaces info. What goes into the list is
				// therefore that method's result, not the object as filled in above, and any
				// change it makes to the path is what later readers see.
				info = info.EnemyPathCorrect(info);
				// List order follows the order of these blocks. Code that reads entries by index
				// depends on this sequence, so inserting or moving a block shifts every index
				// after it.
				_enemyInfo.Add(info);

				// m01のキャラクター
				info = new EnemyInformation();
				// A new EnemyInformation is created for each block before any field is set.
				// Setting the next entry's status and path then never touches an entry already
				// added to the list.
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m01,16);
				info.enemy_path  = new Vector2[]{
					new Vector2(4f, 74f),
					new Vector2(10f, 74f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				// m02のキャラクター
				info = new EnemyInformation();
				// The second argument is 16 for every m01 and m02 entry in this constructor, and
				// 20 for every m03 entry. Changing a type without its number breaks that pattern.
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02,16);
				// The points are not sorted. This path starts at x 24 and ends at x 18, so
				// swapping the two Vector2 values changes which end comes first in the stored
				// array.
				info.enemy_path  = new Vector2[]{
					new Vector2(24f, 74f),
					new Vector2(18f, 74f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m02のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02,16);
				// A vertical case: x stays 8 and y goes from 58 to 62. Each path in this list
				// holds exactly two points, with either x or y unchanged between them.
				info.enemy_path  = new Vector2[]{
					new Vector2(8f, 58f),
					new Vector2(8f, 62f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m01のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m01,16);
				info.enemy_path  = new Vector2[]{
					new Vector2(14f, 56f),
					new Vector2(14f, 60f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m01のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m01,16);
				info.enemy_path  = new Vector2[]{
					new Vector2(22f, 68f),
					new Vector2(16f, 68f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m02のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02,16);
				info.enemy_path  = new Vector2[]{
					new Vector2(6f, 70f),
					new Vector2(12f, 70f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m03のキャラクター
				info = new EnemyInformation();
				// The first m03 entry, and the first call that passes 20 instead of 16. Its path
				// is horizontal at y 58, from x 16 to x 22.
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03,20);
				info.enemy_path  = new Vector2[]{
					new Vector2(16f, 58f),
					new Vector2(22f, 58f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m02のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02,16);
				info.enemy_path  = new Vector2[]{
					new Vector2(2f, 37f),
					new Vector2(2f, 42f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m02のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02,16);
				info.enemy_path  = new Vector2[]{
					new Vector2(6f, 37f),
					new Vector2(6f, 42f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m01のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m01,16);
				info.enemy_path  = new Vector2[]{
					new Vector2(8f, 37f),
					new Vector2(8f, 42f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m02のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02,16);
				info.enemy_path  = new Vector2[]{
					new Vector2(20f, 37f),
					new Vector2(20f, 42f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m01のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m01,16);
				info.enemy_path  = new Vector2[]{
					new Vector2(22f, 37f),
					new Vector2(22f, 42f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m02のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02,16);
				info.enemy_path  = new Vector2[]{
					new Vector2(24f, 37f),
					new Vector2(24f, 42f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m03のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03,20);
				// This path sits at x 0, the smallest x used in the list, and runs from y 47 to
				// 51. An entry placed further left would need a negative coordinate.
				info.enemy_path  = new Vector2[]{
					new Vector2(0f, 47f),
					new Vector2(0f, 51f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m03のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03,20);
				// Vertical with y going down, from 51 to 47. This mirrors the neighbouring entry
				// that goes from 47 to 51, so the two start at opposite ends of the same span.
				info.enemy_path  = new Vector2[]{
					new Vector2(6f, 51f),
					new Vector2(6f, 47f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m03のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03,20);
				info.enemy_path  = new Vector2[]{
					new Vector2(14f, 51f),
					new Vector2(14f, 47f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m03のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03,20);
				info.enemy_path  = new Vector2[]{
					new Vector2(20f, 47f),
					new Vector2(20f, 51f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m03のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03,20);
				info.enemy_path  = new Vector2[]{
					new Vector2(10f, 44f),
					new Vector2(16f, 44f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m03のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03,20);
				// Starts a group of four m03 entries around y 19 to 26. Each runs 4 units
				// vertically at x 8, 6, 18 and 20.
				info.enemy_path  = new Vector2[]{
					new Vector2(8f, 19f),
					new Vector2(8f, 23f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m03のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03,20);
				info.enemy_path  = new Vector2[]{
					new Vector2(6f, 22f),
					new Vector2(6f, 26f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m03のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03,20);
				info.enemy_path  = new Vector2[]{
					new Vector2(18f, 19f),
					new Vector2(18f, 23f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m03のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m03,20);
				info.enemy_path  = new Vector2[]{
					new Vector2(20f, 22f),
					new Vector2(20f, 26f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);

				// m02のキャラクター
				info = new EnemyInformation();
				// Back to the m02 type with 16. It uses a horizontal path at y 29 from x 10 to 16,
				// the same x range as the m03 entry at y 44.
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02,16);
				info.enemy_path  = new Vector2[]{
					new Vector2(10f, 29f),
					new Vector2(16f, 29f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m01のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m01,16);
				info.enemy_path  = new Vector2[]{
					new Vector2(16f, 32f),
					new Vector2(10f, 32f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m01のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m01,16);
				info.enemy_path  = new Vector2[]{
					new Vector2(4f, 34f),
					new Vector2(10f, 34f)
					
				};
				info = info.EnemyPathCorrect(info);
				_enemyInfo.Add(info);
				
				
				// m02のキャラクター
				info = new EnemyInformation();
				info.enemyStatus = info.get_MonsterAbility(EnemyInformation.MonsterType.m02,16);
				info.enemy_path  = new Vector2[]{
					new Vector2(22f, 34f),
					new Vector2(16f, 34f)
					
				};
				info = info.EnemyPathCorrect(info);
				// The last Add; with it the list holds 27 entries, each from its own
				// EnemyInformation and each passed through EnemyPathCorrect before being stored.
				_enemyInfo.Add(info);
			}
			
			/// <summary>
			/// Returns the field itself, so a caller that adds, removes or edits entries changes
			/// the list for this Enemy instance. A fresh Enemy gives a fresh list built from the
			/// literals above.
			/// </summary>
			public List<EnemyInformation> get_EnemyInfomation(){
				return _enemyInfo;
			}
		}
	}
}
