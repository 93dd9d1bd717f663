/*
 * Holds fixed layout data and enemy data: a nested Map class carries a grid of digit strings, and
 * a nested Enemy class builds a list of 31 enemy descriptions in its constructor. Each enemy entry
 * is made the same way: ask EnemyInformation for a monster's stats, overwrite the gold reward,
 * give it a two-point path, pass it through EnemyPathCorrect, then append it. The two nested
 * classes share no state. Callers create whichever one they need and read it through get_map or
 * get_EnemyInfomation, each of which hands back the stored collection itself rather than a copy.
 */
using System.Collections.Generic;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.Core;

namespace Parameter
{
    /// <summary>
    /// Serves only as a container. Its constructor does nothing, so creating a Map3_4 does not
    /// create a Map or an Enemy; those are reached as Map3_4.Map and Map3_4.Enemy and must be
    /// instantiated on their own.
    /// </summary>
    public class Map3_4
    {
        public Map3_4()
        {
        }

        /// <summary>
        /// Wraps one fixed array of row strings. Nothing in this class changes the array after
        /// construction, so its content is exactly what the initializer below spells out.
        /// </summary>
        public class Map
        {
            /// <summary>
            /// Rows run top to bottom in array order and are tagged 00 through 59 in hexadecimal,
            /// which gives 90 rows (0x59 is 89, plus row 00). The rows are written at one common
            /// width of 56 characters, so code that indexes into them depends on that width staying
            /// uniform when rows are edited. Because this is an instance field initializer, every
            /// new Map allocates its own array.
            /// </summary>
            private string[] _map = new string[] {

"00000000000000000000000000000000000000000000000000000000" , //00
"00000000000000000000000000000000000000000000000000000000" , //01
"00000000000000000000000000000000000000000000000000000000" , //02
"00000000000000000000000000000000000000000000000000000000" , //03
"00000000000000000000000000000000000000000000000000000000" , //04
"00000000000000000000000000000000000000000000000000000000" , //05
"00000000000000000000000000000000000000000000000000000000" , //06
"00000000000000000000000000000000000000000000000000000000" , //07
"00000000000000000000000000000000000000000000000000000000" , //08
"00000000000000000000000000000000000000000000000000000000" , //09
"00000000000000000000000000000000000000000000000000000000" , //0A
"00000000000000000000000000000000000000000000000000000000" , //0B
"00000000000000000000000000000000000000000000000000000000" , //0C
"00000000000000000000000000000000000000000000000000000000" , //0D
"00000000000000000000000000000000000000000000000000000000" , //0E
"00000000000000000000000000000000000000000000000000000000" , //0F
"00000000000000000000000000000000000000000000000000000000" , //10
"00000000000000000000000000000000000000000000000000000000" , //11
"00000000000000000000000000000000000000000000000000000000" , //12
"00000000000000000000000000000000000000000000000000000000" , //13
"00000000000000000000000000000000000000000000000000000000" , //14
"00000000000000000000000000000101000000000000000000000000" , //15
"00000000000000000000000005050101000000000000000000000000" , //16
"00000000000000000000030301010101030300000000000000000000" , //17
"00000000000000000000040400000000040400000000000000000000" , //18
"03030000030304040505040400000000040405050404030300000303" , //19
"03030505030304040404040400000000040404040404030305050303" , //1A
"00000000000000000000030300000000030300000000000000000000" , //1B

"00000000000000000000030306060000030300000000000000000000" , //1C
"00000000000000000000030304040404030300000000000000000000" , //1D
"00000000000000000000000004040404000000000000000000000000" , //1E
"00000000010101010000000000000000000000000101010100000000" , //1F
"00000000000000000000000000000000000000000000000000000000" , //20
"03030000000000000000000002020202000000000000000000000000" , //21
"00000000000000000000000000000000000000000000000000000000" , //22
"00000000000000000000000000000000000000000000000000000000" , //23
"00000000000000000000000000000000000000000000000000000000" , //24
"00000000000000000000000000000000000000000000000000000000" , //25
"00000000000000000000000000000000000000000000000000000000" , //26
"00000000010101010000000000000000000000000101010100000000" , //27
"00000000000000000000000000000000000000000000000000000000" , //28
"00000000000000000000000000000000000000000000000000000000" , //29
"00000000000000000000000000000000000000000000000000000000" , //2A
"00000000000000000000030303030303030300000000000000000000" , //2B
"03030303000000000000000000000000000000000000000003030303" , //2C
"00000000000000000000000000000000000000000000000000000000" , //2D
"00000000000000000000000000000000000000000000000000000000" , //2E
"00000000000000000000000000000000000000000000000000000000" , //2F
"00000000000000000000000000000000000000000000000001010101" , //30
"00000000000000000000000000000000000000000000000000000000" , //31
"00000000000000000000000000000000000000000000000000000000" , //32
"01010101000000000000000000000000000000000000000000000000" , //33
"02020202050505050000000000000000000000000505050502020202" , //34
"00000000000000000000000000000000000000000000000000000000" , //35
	  "00000000000000000101010101010101010101010000000000000000" , //36
	  "00000000000000000000000000000000000000000000000000000000" , //37
	  "00000000000000000000000000000000000000000000000000000000" , //38
	  "00000000000000000000000000000000000000000000000000000000" , //39
	  "00000000000000000000000000000000000000000000000000000000" , //3A
	  "00000303000000000000000000000000000000000000000003030000" , //3B
	  "05050303000000000000000000000000000000000000000003030505" , //3C
	  "00000404030301010101030300000000030301010101030304040000" , //3D
	  "00000000030300000000030305050505030300000000030300000000" , //3E
	  "00000000040400000000000000000000000000000000040400000000" , //3F
	  "00000000010100000000000000000000000000000000050500000000" , //40
	  "00000000010100000000000000000000000000000000010100000000" , //41
	  "00000000030300000000000000000000000000000000030300000000" , //42
	  "00000000000000000000000000000000000000000000000000000000" , //43
	  "00000000050505050303030303030505030303030505050500000000" , //44
	  "00000000000000000000000000000000000000000000000000000000" , //45
	  "00000000000000000000000000000000000000000000000000000000" , //46
	  "00000000000000000000000000000000000000000000000000000000" , //47
	  "00000000000000000000000002020303020200000000000000000000" , //48
	  "00000000000000000000050502020303020205050000000001010101" , //49
	  "00000000000000000000000000000000000000000000000000000000" , //4A
	  "04040404000000000000000000000000000000000000000000000000" , //4B
	  "00000000000000000000000000000000000000000000000000000000" , //4C
	  "00000000000000000000010100000000000001010000000000000000" , //4D
	  "00000000000000000000010101010000010101010000000000000000" , //4E
	  "00000000000000000000000001010101010100000000000000000000" , //4F
	  "00000000000000000000000000000101000000000000000000000000" , //50
	  "00000000000000000000000000000101000000000000000002020202" , //51
	  "00000000000000000000000000000101000000000000000000000000" , //52
	  "00000000000000000000000000000101000000000000000000000000" , //53
	  "00000000000000000000000000000000000000000000000000000000" , //54
	  "00000000000000000000000000000000000000000000000000000000" , //55
	  "00000000000000000000000000000000000000000000000000000000" , //56
	  "00000000000000000000000000000000000000000000000000000000" , //57
	  "00000000000000000000000000000000000000000000000000000000" , //58
	  "00000000000000000000000000000000000000000000000000000000"}; //59

		  /// <summary>
		  /// Returns the field's array instance, not a copy. A caller that replaces an element
		  /// changes what later calls on the same Map return, while a separate Map instance keeps
		  /// its own untouched array.
		  /// </summary>
		  public string[] get_map()
		  {
			  return _map;
		  }
  }

  /// <summary>
  /// Builds its whole enemy list eagerly in the constructor; after that the list only grows if a
  /// caller adds to the reference returned by get_EnemyInfomation.
  /// </summary>
  public class Enemy
  {
    /// <summary>
    /// Filled once, in the order the constructor's blocks run. That order is the order callers see
    /// when they iterate the returned list.
    /// </summary>
    private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();

    /// <summary>
    /// Repeats one five-step block per enemy: new instance, stats from get_MonsterAbility, gold
    /// override, path array, path correction, then Add. Keep the steps in this order in any new
    /// block, because the gold override only sticks if it follows the stats call, and the path must
    /// exist before EnemyPathCorrect sees the entry.
    /// </summary>
    public Enemy ()
    {
      // Reused for every block. Each block begins with a fresh new EnemyInformation(), so
      // assigning through ei never touches entries already stored in the list.
      EnemyInformation ei;

      // Create m02 monster
      ei = new EnemyInformation();
      // The second argument follows a fixed pattern in this constructor: 25 with MonsterType.m01
      // and m02, and 30 with m03.
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
      // Set after get_MonsterAbility, so it replaces whatever Gold value that call produced. Every
      // entry here ends up with 40.
      ei.enemyStatus.Gold = 40;
      // Two points only, start then end. Here they differ only in the second coordinate, 72 to 77,
      // so this enemy's path keeps the first coordinate fixed at 4.
      ei.enemy_path = new Vector2[] {
	      new Vector2( 4, 72),  // Enemy Start
	      new Vector2( 4, 77),  // Enemy End
      };
      // The entry that gets stored is the object EnemyPathCorrect returns, not necessarily the one
      // built above, so the assignment back to ei is needed before Add.
      ei = ei.EnemyPathCorrect(ei);
      // Appends after correction, so the list holds the corrected entry.
      _enemyInfo.Add(ei);

      // Same shape as the first block, shifted to first coordinate 6. Together with the next block
      // it forms a row of three parallel paths at 4, 6 and 8.
      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
	      new Vector2( 6, 72),  // Enemy Start
	      new Vector2( 6, 77),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
	      new Vector2( 8, 72),  // Enemy Start
	      new Vector2( 8, 77),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      // This path ends at 76 rather than 77, so its length (4) differs from the three blocks above
      // (5).
      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
	      new Vector2( 20,  72),  // Enemy Start
	      new Vector2( 20,  76),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      // First use of MonsterType.m01. It still pairs with 25 and the same gold override, so only
      // the monster type changes the resulting stats.
      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
	      new Vector2( 22,  72),  // Enemy Start
	      new Vector2( 22,  76),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      // First MonsterType.m03 entry and first horizontal path: the first coordinate moves from 4
      // to 10 while the second stays at 70.
      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
	      new Vector2( 4,  70),  // Enemy Start
	      new Vector2( 10, 70),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      // Mirrors the previous block on the other side. The start (22) is larger than the end (16),
      // so paths are not required to be listed in increasing order.
      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
	      new Vector2( 22, 70),  // Enemy Start
	      new Vector2( 16, 70),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
	      new Vector2( 4,  58),  // Enemy Start
	      new Vector2( 10, 58),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
	      new Vector2( 22, 58),  // Enemy Start
	      new Vector2( 16, 58),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
	      new Vector2( 8,  56),  // Enemy Start
	      new Vector2( 18, 56),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
	      new Vector2( 20, 54),  // Enemy Start
	      new Vector2( 26, 54),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      // The end point reaches 0 in the first coordinate, the smallest value any path here uses.
      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
	      new Vector2( 6,  54),  // Enemy Start
	      new Vector2( 0, 54),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      // Begins a group of six short paths whose second coordinate decreases by 3, for example 51
      // to 48. They run the opposite way from the first blocks, whose second coordinate increased.
      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
	      new Vector2( 18,  51),  // Enemy Start
	      new Vector2( 18,  48),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
	      new Vector2( 16, 50),  // Enemy Start
	      new Vector2( 16, 47),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      // In this group the m03 entries (first coordinates 14 and 12) start at 49, one step lower
      // than their neighbours at 51 and 50, so the starting heights alternate rather than sharing
      // one line.
      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
	      new Vector2( 14,  49),  // Enemy Start
	      new Vector2( 14,  46),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
	      new Vector2( 8,  51),  // Enemy Start
	      new Vector2( 8,  48),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
	      new Vector2( 10,  50),  // Enemy Start
	      new Vector2( 10,  47),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
	      new Vector2( 12,  49),  // Enemy Start
	      new Vector2( 12,  46),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      // Start 26 and end 20 give a horizontal path of length 6. This is the same span used by most
      // horizontal paths in this constructor.
      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
	      new Vector2( 26,  42),  // Enemy Start
	      new Vector2( 20,  42),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);
      
      // Starts at 0 and moves toward larger values, the reverse of the earlier path that ended at
      // 0.
      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
        new Vector2( 0,  42),  // Enemy Start
        new Vector2( 6,  42),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);
      
      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
        new Vector2( 4,  36),  // Enemy Start
        new Vector2( 10, 36),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
        new Vector2( 22, 36),  // Enemy Start
        new Vector2( 16, 36),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);
      
      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
        new Vector2( 22, 36),  // Enemy Start
        new Vector2( 16, 36),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);
      
      // Starts a row of three enemies at second coordinate 34 whose paths, 2–8, 18–24 and 10–16,
      // do not overlap each other along the first coordinate.
      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
        new Vector2( 2,  34),  // Enemy Start
        new Vector2( 8,  34),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
        new Vector2( 24, 34),  // Enemy Start
        new Vector2( 18, 34),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);
      
      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
        new Vector2( 10,  34),  // Enemy Start
        new Vector2( 16,  34),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);
      
      // A horizontal path of length 8, from 18 to 26, longer than the 6-unit paths around it.
      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
        new Vector2( 18,  28),  // Enemy Start
        new Vector2( 26,  28),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      // Runs from 8 down to 0 on the same line as the previous block, leaving the stretch between
      // 8 and 18 without a path at this height.
      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m03, 30);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
        new Vector2( 8,  28),  // Enemy Start
        new Vector2( 0, 28),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);
      
      // The m02 pair here uses second coordinate 20 with the mirrored 22→16 and 4→10 spans seen
      // earlier at 70, 58 and 36.
      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
        new Vector2( 22, 20),  // Enemy Start
        new Vector2( 16, 20),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);

      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m02, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
        new Vector2( 4, 20),  // Enemy Start
        new Vector2( 10, 20),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);
      
      // Last block, making 31 entries in all. The list is complete once the constructor returns.
      ei = new EnemyInformation();
      ei.enemyStatus = ei.get_MonsterAbility(EnemyInformation.MonsterType.m01, 25);
      ei.enemyStatus.Gold = 40;
      ei.enemy_path = new Vector2[] {
        new Vector2( 10,  18),  // Enemy Start
        new Vector2( 16,  18),  // Enemy End
      };
      ei = ei.EnemyPathCorrect(ei);
      _enemyInfo.Add(ei);
    }
        
	  /// <summary>
	  /// Returns the live list owned by this Enemy. Repeated calls give the same object, so a
	  /// caller that removes or adds entries changes what every later caller sees, while a new
	  /// Enemy builds a fresh list.
	  /// </summary>
	  public List<EnemyInformation> get_EnemyInfomation()
	  {
		  return _enemyInfo;
	  }
  }
  }
}
