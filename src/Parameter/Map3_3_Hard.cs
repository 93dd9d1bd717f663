/*
 * Holds the fixed data for one stage: a tile grid and a roster of enemies, each in its own nested
 * class. Map's constructor fills a string array row by row, and get_map hands that array out as
 * is. Enemy's constructor builds 27 EnemyInformation entries in a fixed order. Each entry gets a
 * monster type and level, a gold value and a two-point path, then goes through EnemyPathCorrect
 * before it is added to a list that get_EnemyInfomation returns. The two nested classes share no
 * state and can be created separately and in any order.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;

namespace Parameter
{
	/// <summary>
	/// Serves only as a container that groups this stage's Map and Enemy classes; it has no fields
	/// or behaviour of its own.
	/// </summary>
	public class Map3_3_Hard
	{
		/// <summary>
		/// Does nothing: creating the outer class builds neither the grid nor the enemy list, so
		/// callers must construct Map and Enemy themselves.
		/// </summary>
		public Map3_3_Hard ()
		{
		}
		/// <summary>
		/// Stores the stage's layout as a fixed array of digit strings built once in the
		/// constructor; nothing here parses or checks the characters, so how each digit is read is
		/// up to whoever consumes get_map.
		/// </summary>
		public class Map{
			/// <summary>
			/// Set only in the constructor and never reassigned, so every get_map call on one
			/// instance returns the same array.
			/// </summary>
			private string[] _map;
			public Map(){
				// The array holds 90 row strings, listed in the order they are written here.
				// Editing the layout means editing these literals directly; keep each new row the
				// same length as its neighbours, since this class does nothing to check or pad
				// them.
				_map=new string[]{"00000000000000000000000000000000000000000000000000000000",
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
									"03030303000000000000000000000000000000000000000003030303",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000040404040000040404040000000000000000",
									"00000000000004040404040404040505040404040404040400000000",
									"00000000000004040404000000000000000000000404040400000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000004040404000000000606000000000404040400000000",
									"00000000000004040404040400000000000004040404040400000000",
									"00000000000000000404040400000000000004040404000000000000",
									"00000000000000000000040404040404040404040000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000010101010101010101010000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000030303030000030303030000000000000000",
									"00000000000003030303010101010505010101010303030300000000",
									"00000000030303030000000000000000000000000000030303030000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000010101010000020202020202020202020000010101010000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000202030303030303030303030202000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000020202020202020200000000000000000000",
									"01010101010100000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000010101010101",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000101010101010000000003030303030300000000000000000000",
									"00000000000000000000000000000000000000000000000001010202",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000101000001010000000000000000000000000000000000000000",
									"00000202000002020000000000000000000000000000000000000000",
									"00000000000000000000000001010000010100000000010100000101",
									"00000000000000000000000002020505020200000000020200000202",
									"00000000000000000000000002020101020200000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"03030000000001010000000000000202000000000000000000000000",
									"03030000010101010101000000000202000000000101010101010303",
									"03030000000001010000000000000202000000000000000000000303",
									"03030000000000000000000000000000000000000000000000000303",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000020202020000000002020202000000000202020200000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000020202020000000002020202000000000202020200000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"04040404000001010000000004040404000000000000000004040404",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"04040404000001010101000000000000000000000000000004040404",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000",
									"00000000000000000000000000000000000000000000000000000000"};
			}
			/// <summary>
			/// Returns the array reference itself rather than a copy, so a caller that writes into
			/// an element changes the grid that later callers of this instance see.
			/// </summary>
			public string[] get_map(){
				return _map;
			}
		}
		/// <summary>
		/// Builds the stage's enemy roster in its constructor. Entries are numbered 0 to 26 by the
		/// comments, and that numbering matches their index in the list because each one is
		/// appended in turn.
		/// </summary>
		public class Enemy{
			/// <summary>
			/// Created with the field itself, so the list already exists when the constructor
			/// starts adding entries, and get_EnemyInfomation never returns null.
			/// </summary>
			private List<EnemyInformation> _enemyInfo=new List<EnemyInformation>();
			public Enemy(){


				//ここから書く
				//０
				EnemyInformation ene;
			    // A fresh EnemyInformation is created for each entry, so setting fields for the
			    // next enemy never writes into the object already added to the list.
			    ene=new EnemyInformation();
				// get_MonsterAbility is called on the new instance and its result replaces
				// enemyStatus, so any value set on enemyStatus before this line would be lost.
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25); // MonsterType，Level
				// Must come after get_MonsterAbility, because that call replaces the whole status
				// object. Set any earlier, the gold value would be overwritten. All 27 entries use
				// 40.
				ene.enemyStatus.Gold = 40;
				// Each path here has exactly two points that share one coordinate, so the enemy
				// moves along a single horizontal or vertical line; this one keeps x at 8 while y
				// runs from 72 to 77.
				ene.enemy_path  = new Vector2[]{
					new Vector2(8f,72f),
					new Vector2(8f,77f)
				};
				// The path has to be set before this call because the entry is passed in with it.
				// The returned object replaces ene, and it is that returned object, not
				// necessarily the one built above, that ends up in the list.
				ene=ene.EnemyPathCorrect(ene);
				// Appending in sequence keeps list index equal to the entry number in the
				// comments.
				_enemyInfo.Add(ene);
				//１
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				// Lists its points in the reverse order of entry 0, from y 77 to 72, on the column
				// two steps over at x 10.
				ene.enemy_path  = new Vector2[]{
					new Vector2(10f,77f),
					new Vector2(10f,72f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//２
				ene=new EnemyInformation();
				// Type m01 is also given level 25; in this roster only m03 entries use level 30,
				// and the two m04 entries use 16.
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				ene.enemy_path  = new Vector2[]{
					new Vector2(16f,72f),
					new Vector2(16f,77f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//３
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				ene.enemy_path  = new Vector2[]{
					new Vector2(18f,77f),
					new Vector2(18f,72f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//４
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				// A horizontal path: y stays at 66 while x goes from 22 down to 16. Entry 5 covers
				// x 2 to 8 on the same row, leaving the 8 to 16 stretch between the two paths.
				ene.enemy_path  = new Vector2[]{
					new Vector2(22f,66f),
					new Vector2(16f,66f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//５
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				ene.enemy_path  = new Vector2[]{
					new Vector2(2f,66f),
					new Vector2(8f,66f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//６
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				ene.enemy_path  = new Vector2[]{
					new Vector2(10f,59f),
					new Vector2(10f,63f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//７
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				ene.enemy_path  = new Vector2[]{
					new Vector2(20f,64f),
					new Vector2(20f,60f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//８
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				ene.enemy_path  = new Vector2[]{
					new Vector2(18f,54f),
					new Vector2(18f,58f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//９
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				ene.enemy_path  = new Vector2[]{
					new Vector2(20f,54f),
					new Vector2(20f,58f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//１０
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				// Entries 10 and 11 share row y 52 and run toward each other, 6 to 12 and 20 to
				// 14, so their paths stay two units apart at the inner ends.
				ene.enemy_path  = new Vector2[]{
					new Vector2(6f,52f),
					new Vector2(12f,52f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//１１
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				ene.enemy_path  = new Vector2[]{
					new Vector2(20f,52f),
					new Vector2(14f,52f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//１２
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				// Entries 12 and 13 use the same vertical span, y 37 to 42, at x 26 and x 2.
				ene.enemy_path  = new Vector2[]{
					new Vector2(26f,37f),
					new Vector2(26f,42f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//１３
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				ene.enemy_path  = new Vector2[]{
					new Vector2(2f,37f),
					new Vector2(2f,42f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//１４
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				ene.enemy_path  = new Vector2[]{
					new Vector2(2f,46f),
					new Vector2(2f,50f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//１５
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				// Entries 15 and 16 patrol rows y 40 and y 44 over the same x range, 10 to 18, but
				// list their points in opposite order.
				ene.enemy_path  = new Vector2[]{
					new Vector2(10f,40f),
					new Vector2(18f,40f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//１６
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				ene.enemy_path  = new Vector2[]{
					new Vector2(18f,44f),
					new Vector2(10f,44f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//１７
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				ene.enemy_path  = new Vector2[]{
					new Vector2(10f,24f),
					new Vector2(6f,24f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//１８
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m01, 25); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				ene.enemy_path  = new Vector2[]{
					new Vector2(18f,24f),
					new Vector2(22f,24f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//１９
				ene=new EnemyInformation();
				// The only m04 entries, 19 and 20, use level 16 and the same vertical span, y 20
				// to 26, at x 24 and x 2.
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m04, 16); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				ene.enemy_path  = new Vector2[]{
					new Vector2(24f,20f),
					new Vector2(24f,26f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//２０
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m04, 16); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				ene.enemy_path  = new Vector2[]{
					new Vector2(2f,20f),
					new Vector2(2f,26f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//２１
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				// Starts at x 0, the smallest coordinate used in this roster. Entry 22 covers x 22
				// to 16 on the neighbouring row, y 34.
				ene.enemy_path  = new Vector2[]{
					new Vector2(0f,33f),
					new Vector2(6f,33f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//２２
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				ene.enemy_path  = new Vector2[]{
					new Vector2(22f,34f),
					new Vector2(16f,34f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//２３
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				ene.enemy_path  = new Vector2[]{
					new Vector2(24f,61f),
					new Vector2(24f,65f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//２４
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m02, 25); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				ene.enemy_path  = new Vector2[]{
					new Vector2(4f,58f),
					new Vector2(4f,62f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//２５
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				// Entries 25 and 26 have the shortest paths in the roster: two units, y 42 to 44,
				// at x 8 and x 20.
				ene.enemy_path  = new Vector2[]{
					new Vector2(8f,42f),
					new Vector2(8f,44f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//２６
				ene=new EnemyInformation();
				ene.enemyStatus = ene.get_MonsterAbility (EnemyInformation.MonsterType.m03, 30); // MonsterType，Level
				ene.enemyStatus.Gold = 40;
				ene.enemy_path  = new Vector2[]{
					new Vector2(20f,42f),
					new Vector2(20f,44f)
				};
				ene=ene.EnemyPathCorrect(ene);
				_enemyInfo.Add(ene);
				//ここまで

			}
			/// <summary>
			/// Returns the list held by this instance, not a copy, so adding or removing entries
			/// through the result changes what later callers get from the same Enemy object.
			/// </summary>
			public List<EnemyInformation>get_EnemyInfomation(){
				return _enemyInfo;
			}
		}
	}
}
