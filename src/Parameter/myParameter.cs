/*
 * Holds one shared object with the game's settings and per-run state, and picks each stage's
 * content from the current MAP_SEARCH value. A caller sets the stage with Set_mapSearch. MapInit
 * then loads that stage's map and enemy list, and getBossNode and getBackgroundNode build its boss
 * and backdrop from the same value. Stage_Init clears the boss flag and position for a new play of
 * a stage, while myParameterInit resets progress, volumes, skill points, extra-mode counters and
 * gold, and fills the brick hit-point table. The remaining getters return fixed tuning values for
 * items, paddle and ball.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D;
using RPG_Project;

namespace Parameter
{
	// The game's settings and state: the stage being played, saved progress and volumes, skill
	// points, and the values that the stages, bricks, items, ball and paddle read.
	public class myParameter
	{
		/// <summary>
		/// Created once when the class is first used, and every caller going through Instance or
		/// parameter works on this same object. Until myParameterInit runs, both volumes and
		/// totalSkillPoint hold zero, since struct fields start at their defaults.
		/// </summary>
		public static readonly myParameter Instance = new myParameter();
		public static myParameter parameter { get { return Instance; } }

		// Map1_1..Map3_7 (0..20), then their Hard stages (21..41); ExtraMode (42) is progress only.
		// FirstArea0..6 / 7..13 (and Second, Third) name each area's first and last normal and Hard
		// stage; each stands beside its stage in the order that keeps ToString() on the stage's name.
		public enum MAP_SEARCH
		{
			Map1_1 = 0, FirstArea0 = 0,
			Map1_2 = 1,
			Map1_3 = 2,
			Map1_4 = 3,
			Map1_5 = 4,
			Map1_6 = 5,
			Map1_7 = 6, FirstArea6 = 6,
			Map2_1 = 7, SecondArea0 = 7,
			Map2_2 = 8,
			Map2_3 = 9,
			Map2_4 = 10,
			Map2_5 = 11,
			Map2_6 = 12,
			Map2_7 = 13, SecondArea6 = 13,
			Map3_1 = 14, ThirdArea0 = 14,
			Map3_2 = 15,
			Map3_3 = 16,
			Map3_4 = 17,
			Map3_5 = 18,
			Map3_6 = 19,
			Map3_7 = 20, ThirdArea6 = 20,
			/// <summary>
			/// From here each Hard stage is its normal stage plus 21: Map2_3 is 9 and Map2_3_Hard
			/// is 30. myParameterInit treats every value from 21 up as Hard when it fills
			/// BrickHP_Ratio.
			/// </summary>
			Map1_1_Hard = 21, FirstArea7 = 21,
			Map1_2_Hard = 22,
			Map1_3_Hard = 23,
			Map1_4_Hard = 24,
			Map1_5_Hard = 25,
			Map1_6_Hard = 26,
			Map1_7_Hard = 27, FirstArea13 = 27,
			SecondArea7 = 28, Map2_1_Hard = 28,
			Map2_2_Hard = 29,
			Map2_3_Hard = 30,
			Map2_4_Hard = 31,
			Map2_5_Hard = 32,
			Map2_6_Hard = 33,
			SecondArea13 = 34, Map2_7_Hard = 34,
			ThirdArea7 = 35, Map3_1_Hard = 35,
			Map3_2_Hard = 36,
			Map3_3_Hard = 37,
			Map3_4_Hard = 38,
			Map3_5_Hard = 39,
			Map3_6_Hard = 40,
			Map3_7_Hard = 41, ThirdArea13 = 41, STAGE_41 = 41,
			/// <summary>
			/// No switch in this class has a case for 42. MapInit leaves the previous map and
			/// enemies in place, getBossNode returns an empty array and getBackgroundNode a bare
			/// Node.
			/// </summary>
			ExtraMode = 42
		}

		/// <summary>
		/// Saved settings: the saved stage and the BGM and Sound volumes, which myParameterInit
		/// sets to Map1_1 and DEFAULT_VOLUME. Being a struct, it is copied by get_Enviroment, so a
		/// change to that copy counts only once it is passed back through Set_Enviroment.
		/// </summary>
		public struct ENVIROMENT
		{
			public MAP_SEARCH saveDataMap;
			public float BGM;
			public float Sound;
		}

		/// <summary>
		/// After myParameterInit, totalSkillPoint is START_SKILL_POINT and the other six fields are
		/// 0. Being a struct, get_SkillPoint hands out a copy, so changes must be written back with
		/// set_SkillPoint.
		/// </summary>
		public struct SkillPoint
		{
			public int totalSkillPoint;
			public int BrickBreakerPoint;
			public int MonsterBreakerPoint;
			public int MaxHP;
			public int HP_Regen;
			public int TrapImmunity;
			public int PaddleMaster;
		}

		public const int START_SKILL_POINT = 2;
		public const float DEFAULT_VOLUME = 0.5f;

		/// <summary>
		/// The current stage's map as returned by its Map class's get_map. It stays null until
		/// MapInit first matches a stage.
		/// </summary>
		public string[] StageMap;
		/// <summary>
		/// Indexed by stage (0..41, the MAP_SEARCH values up to Map3_7_Hard) and brick level
		/// (0..3), and filled by myParameterInit. For example, level index 2 gives (2+1)*1 = 3 on
		/// Map2_3 (9) and (2+1)*2 = 6 on Map2_3_Hard (30). ExtraMode's 42 lies outside the first
		/// index.
		/// </summary>
		public int[,] BrickHP_Ratio = new int[42, 4];
		public Vector2 paddle_height = new Vector2(0.0f, 192.0f);	// camera center to paddle

		public ENVIROMENT Enviroment;
		/// <summary>
		/// Also reached through get_extra_mode_flag and set_extra_mode_flag. myParameterInit puts
		/// it and the two counters below back to false, 0 and 1.
		/// </summary>
		public bool extra_mode_flag = false;
		public int extra_hp_now = 0;
		public int extra_game_round = 1;

		/// <summary>
		/// Drives MapInit, getBossNode and getBackgroundNode. It is changed only by Set_mapSearch
		/// and myParameterInit, and neither of them reloads the map.
		/// </summary>
		MAP_SEARCH _mapSearch = MAP_SEARCH.Map1_1;
		SkillPoint _skillPoint;
		PlayerInformation.BallStatus _ballStatus;
		/// <summary>
		/// Replaced, not cleared, by each matching MapInit case. getEnemyList hands out this same
		/// list object.
		/// </summary>
		List<EnemyInformation> _enemyList = new List<EnemyInformation>();
		/// <summary>
		/// These two belong to one play of a stage: Stage_Init resets them, while myParameterInit
		/// does not.
		/// </summary>
		bool _bossFlag = false;
		int _unit_position_now = 0;
		/// <summary>
		/// Grows through set_Gold_plus with no limit and is zeroed by myParameterInit.
		/// </summary>
		int _gold = 0;

		/// <summary>
		/// Resets for a new game, then rebuilds BrickHP_Ratio. It leaves StageMap, the enemy list,
		/// the ball status and the two Stage_Init values as they were.
		/// </summary>
		public void myParameterInit()
		{
			_mapSearch = MAP_SEARCH.Map1_1;
			Enviroment.saveDataMap = MAP_SEARCH.Map1_1;
			Enviroment.BGM = DEFAULT_VOLUME;
			Enviroment.Sound = DEFAULT_VOLUME;
			// A fresh struct zeroes every skill field before the total is set.
			_skillPoint = new SkillPoint();
			_skillPoint.totalSkillPoint = START_SKILL_POINT;
			extra_mode_flag = false;
			extra_hp_now = 0;
			extra_game_round = 1;
			_gold = 0;

			//brick hit points: its level, twice that on the Hard stages
			for (int stage = 0; stage < BrickHP_Ratio.GetLength(0); stage++)
				for (int level = 0; level < BrickHP_Ratio.GetLength(1); level++)
					BrickHP_Ratio[stage, level] = (level + 1) * (stage >= (int)MAP_SEARCH.Map1_1_Hard ? 2 : 1);
		}

		/// <summary>
		/// Touches neither _mapSearch nor the loaded map, so MapInit remains a separate call.
		/// </summary>
		public void Stage_Init()
		{
			_bossFlag = false;
			_unit_position_now = 0;
		}

		/// <summary>
		/// Loads the map and enemy list for _mapSearch, so Set_mapSearch must be called first. Each
		/// case builds the Map and Enemy classes of the namespace named after the stage, with a
		/// separate namespace for each Hard stage. When no case matches, as for ExtraMode, both
		/// fields keep the previous stage's values.
		/// </summary>
		public void MapInit()
		{
			switch (_mapSearch) {
			case MAP_SEARCH.Map1_1:
				StageMap = new Map1_1.Map().get_map();
				_enemyList = new Map1_1.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map1_2:
				StageMap = new Map1_2.Map().get_map();
				_enemyList = new Map1_2.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map1_3:
				StageMap = new Map1_3.Map().get_map();
				_enemyList = new Map1_3.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map1_4:
				StageMap = new Map1_4.Map().get_map();
				_enemyList = new Map1_4.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map1_5:
				StageMap = new Map1_5.Map().get_map();
				_enemyList = new Map1_5.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map1_6:
				StageMap = new Map1_6.Map().get_map();
				_enemyList = new Map1_6.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map1_7:
				StageMap = new Map1_7.Map().get_map();
				_enemyList = new Map1_7.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map2_1:
				StageMap = new Map2_1.Map().get_map();
				_enemyList = new Map2_1.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map2_2:
				StageMap = new Map2_2.Map().get_map();
				_enemyList = new Map2_2.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map2_3:
				StageMap = new Map2_3.Map().get_map();
				_enemyList = new Map2_3.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map2_4:
				StageMap = new Map2_4.Map().get_map();
				_enemyList = new Map2_4.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map2_5:
				StageMap = new Map2_5.Map().get_map();
				_enemyList = new Map2_5.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map2_6:
				StageMap = new Map2_6.Map().get_map();
				_enemyList = new Map2_6.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map2_7:
				StageMap = new Map2_7.Map().get_map();
				_enemyList = new Map2_7.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map3_1:
				StageMap = new Map3_1.Map().get_map();
				_enemyList = new Map3_1.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map3_2:
				StageMap = new Map3_2.Map().get_map();
				_enemyList = new Map3_2.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map3_3:
				StageMap = new Map3_3.Map().get_map();
				_enemyList = new Map3_3.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map3_4:
				StageMap = new Map3_4.Map().get_map();
				_enemyList = new Map3_4.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map3_5:
				StageMap = new Map3_5.Map().get_map();
				_enemyList = new Map3_5.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map3_6:
				StageMap = new Map3_6.Map().get_map();
				_enemyList = new Map3_6.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map3_7:
				StageMap = new Map3_7.Map().get_map();
				_enemyList = new Map3_7.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map1_1_Hard:
				StageMap = new Map1_1_Hard.Map().get_map();
				_enemyList = new Map1_1_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map1_2_Hard:
				StageMap = new Map1_2_Hard.Map().get_map();
				_enemyList = new Map1_2_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map1_3_Hard:
				StageMap = new Map1_3_Hard.Map().get_map();
				_enemyList = new Map1_3_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map1_4_Hard:
				StageMap = new Map1_4_Hard.Map().get_map();
				_enemyList = new Map1_4_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map1_5_Hard:
				StageMap = new Map1_5_Hard.Map().get_map();
				_enemyList = new Map1_5_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map1_6_Hard:
				StageMap = new Map1_6_Hard.Map().get_map();
				_enemyList = new Map1_6_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map1_7_Hard:
				StageMap = new Map1_7_Hard.Map().get_map();
				_enemyList = new Map1_7_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map2_1_Hard:
				StageMap = new Map2_1_Hard.Map().get_map();
				_enemyList = new Map2_1_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map2_2_Hard:
				StageMap = new Map2_2_Hard.Map().get_map();
				_enemyList = new Map2_2_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map2_3_Hard:
				StageMap = new Map2_3_Hard.Map().get_map();
				_enemyList = new Map2_3_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map2_4_Hard:
				StageMap = new Map2_4_Hard.Map().get_map();
				_enemyList = new Map2_4_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map2_5_Hard:
				StageMap = new Map2_5_Hard.Map().get_map();
				_enemyList = new Map2_5_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map2_6_Hard:
				StageMap = new Map2_6_Hard.Map().get_map();
				_enemyList = new Map2_6_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map2_7_Hard:
				StageMap = new Map2_7_Hard.Map().get_map();
				_enemyList = new Map2_7_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map3_1_Hard:
				StageMap = new Map3_1_Hard.Map().get_map();
				_enemyList = new Map3_1_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map3_2_Hard:
				StageMap = new Map3_2_Hard.Map().get_map();
				_enemyList = new Map3_2_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map3_3_Hard:
				StageMap = new Map3_3_Hard.Map().get_map();
				_enemyList = new Map3_3_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map3_4_Hard:
				StageMap = new Map3_4_Hard.Map().get_map();
				_enemyList = new Map3_4_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map3_5_Hard:
				StageMap = new Map3_5_Hard.Map().get_map();
				_enemyList = new Map3_5_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map3_6_Hard:
				StageMap = new Map3_6_Hard.Map().get_map();
				_enemyList = new Map3_6_Hard.Enemy().get_EnemyInfomation();
				break;
			case MAP_SEARCH.Map3_7_Hard:
				StageMap = new Map3_7_Hard.Map().get_map();
				_enemyList = new Map3_7_Hard.Enemy().get_EnemyInfomation();
				break;
			}
		}

		public MAP_SEARCH get_mapSearch() { return _mapSearch; }
		public void Set_mapSearch(MAP_SEARCH mapSearch) { _mapSearch = mapSearch; }

		/// <summary>
		/// Throws if MapInit has never loaded a stage, because StageMap is then still null.
		/// </summary>
		public int getMapLength() { return StageMap.Length; }
		public List<EnemyInformation> getEnemyList() { return _enemyList; }

		/// <summary>
		/// Builds the current stage's boss and returns what its getBossClass gives. The
		/// constructors take different lists: 1_3 and 3_1 take only the items, 2_2 the enemies and
		/// items, and the rest the bricks and items or all three. Each Hard boss takes the same
		/// lists as its normal one. The fallback is an empty array, not null.
		/// </summary>
		public Enemy[] getBossNode(List<Brick> brick, List<Enemy> enemy, List<Item> item)
		{
			switch (_mapSearch) {
			case MAP_SEARCH.Map1_1:
				return new Boss1_1(brick, item).getBossClass();
			case MAP_SEARCH.Map1_2:
				return new Boss1_2(brick, item).getBossClass();
			case MAP_SEARCH.Map1_3:
				return new Boss1_3(item).getBossClass();
			case MAP_SEARCH.Map1_4:
				return new Boss1_4(brick, item).getBossClass();
			case MAP_SEARCH.Map1_5:
				return new Boss1_5(brick, item).getBossClass();
			case MAP_SEARCH.Map1_6:
				return new Boss1_6(brick, item).getBossClass();
			case MAP_SEARCH.Map1_7:
				return new Boss1_7(brick, item).getBossClass();
			case MAP_SEARCH.Map2_1:
				return new Boss2_1(brick, item).getBossClass();
			case MAP_SEARCH.Map2_2:
				return new Boss2_2(enemy, item).getBossClass();
			case MAP_SEARCH.Map2_3:
				return new Boss2_3(brick, item).getBossClass();
			case MAP_SEARCH.Map2_4:
				return new Boss2_4(brick, enemy, item).getBossClass();
			case MAP_SEARCH.Map2_5:
				return new Boss2_5(brick, enemy, item).getBossClass();
			case MAP_SEARCH.Map2_6:
				return new Boss2_6(brick, enemy, item).getBossClass();
			case MAP_SEARCH.Map2_7:
				return new Boss2_7(brick, enemy, item).getBossClass();
			case MAP_SEARCH.Map3_1:
				return new Boss3_1(item).getBossClass();
			case MAP_SEARCH.Map3_2:
				return new Boss3_2(brick, enemy, item).getBossClass();
			case MAP_SEARCH.Map3_3:
				return new Boss3_3(brick, item).getBossClass();
			case MAP_SEARCH.Map3_4:
				return new Boss3_4(brick, enemy, item).getBossClass();
			case MAP_SEARCH.Map3_5:
				return new Boss3_5(brick, enemy, item).getBossClass();
			case MAP_SEARCH.Map3_6:
				return new Boss3_6(brick, enemy, item).getBossClass();
			case MAP_SEARCH.Map3_7:
				return new Boss3_7(brick, enemy, item).getBossClass();
			case MAP_SEARCH.Map1_1_Hard:
				return new Boss1_1_Hard(brick, item).getBossClass();
			case MAP_SEARCH.Map1_2_Hard:
				return new Boss1_2_Hard(brick, item).getBossClass();
			case MAP_SEARCH.Map1_3_Hard:
				return new Boss1_3_Hard(item).getBossClass();
			case MAP_SEARCH.Map1_4_Hard:
				return new Boss1_4_Hard(brick, item).getBossClass();
			case MAP_SEARCH.Map1_5_Hard:
				return new Boss1_5_Hard(brick, item).getBossClass();
			case MAP_SEARCH.Map1_6_Hard:
				return new Boss1_6_Hard(brick, item).getBossClass();
			case MAP_SEARCH.Map1_7_Hard:
				return new Boss1_7_Hard(brick, item).getBossClass();
			case MAP_SEARCH.Map2_1_Hard:
				return new Boss2_1_Hard(brick, item).getBossClass();
			case MAP_SEARCH.Map2_2_Hard:
				return new Boss2_2_Hard(enemy, item).getBossClass();
			case MAP_SEARCH.Map2_3_Hard:
				return new Boss2_3_Hard(brick, item).getBossClass();
			case MAP_SEARCH.Map2_4_Hard:
				return new Boss2_4_Hard(brick, enemy, item).getBossClass();
			case MAP_SEARCH.Map2_5_Hard:
				return new Boss2_5_Hard(brick, enemy, item).getBossClass();
			case MAP_SEARCH.Map2_6_Hard:
				return new Boss2_6_Hard(brick, enemy, item).getBossClass();
			case MAP_SEARCH.Map2_7_Hard:
				return new Boss2_7_Hard(brick, enemy, item).getBossClass();
			case MAP_SEARCH.Map3_1_Hard:
				return new Boss3_1_Hard(item).getBossClass();
			case MAP_SEARCH.Map3_2_Hard:
				return new Boss3_2_Hard(brick, enemy, item).getBossClass();
			case MAP_SEARCH.Map3_3_Hard:
				return new Boss3_3_Hard(brick, item).getBossClass();
			case MAP_SEARCH.Map3_4_Hard:
				return new Boss3_4_Hard(brick, enemy, item).getBossClass();
			case MAP_SEARCH.Map3_5_Hard:
				return new Boss3_5_Hard(brick, enemy, item).getBossClass();
			case MAP_SEARCH.Map3_6_Hard:
				return new Boss3_6_Hard(brick, enemy, item).getBossClass();
			case MAP_SEARCH.Map3_7_Hard:
				return new Boss3_7_Hard(brick, enemy, item).getBossClass();
			}
			return new Enemy[0];
		}

		//a Hard stage stands on its normal stage's background
		public Node getBackgroundNode()
		{
			// A normal stage and its Hard stage share one case, so both get a new instance of the
			// same background class.
			switch (_mapSearch) {
			case MAP_SEARCH.Map1_1:
			case MAP_SEARCH.Map1_1_Hard:
				return new Map1_1_Back();
			case MAP_SEARCH.Map1_2:
			case MAP_SEARCH.Map1_2_Hard:
				return new Map1_2_Back();
			case MAP_SEARCH.Map1_3:
			case MAP_SEARCH.Map1_3_Hard:
				return new Map1_3_Back();
			case MAP_SEARCH.Map1_4:
			case MAP_SEARCH.Map1_4_Hard:
				return new Map1_4_Back();
			case MAP_SEARCH.Map1_5:
			case MAP_SEARCH.Map1_5_Hard:
				return new Map1_5_Back();
			case MAP_SEARCH.Map1_6:
			case MAP_SEARCH.Map1_6_Hard:
				return new Map1_6_Back();
			case MAP_SEARCH.Map1_7:
			case MAP_SEARCH.Map1_7_Hard:
				return new Map1_7_Back();
			case MAP_SEARCH.Map2_1:
			case MAP_SEARCH.Map2_1_Hard:
				return new Map2_1_Back();
			case MAP_SEARCH.Map2_2:
			case MAP_SEARCH.Map2_2_Hard:
				return new Map2_2_Back();
			case MAP_SEARCH.Map2_3:
			case MAP_SEARCH.Map2_3_Hard:
				return new Map2_3_Back();
			case MAP_SEARCH.Map2_4:
			case MAP_SEARCH.Map2_4_Hard:
				return new Map2_4_Back();
			case MAP_SEARCH.Map2_5:
			case MAP_SEARCH.Map2_5_Hard:
				return new Map2_5_Back();
			case MAP_SEARCH.Map2_6:
			case MAP_SEARCH.Map2_6_Hard:
				return new Map2_6_Back();
			case MAP_SEARCH.Map2_7:
			case MAP_SEARCH.Map2_7_Hard:
				return new Map2_7_Back();
			case MAP_SEARCH.Map3_1:
			case MAP_SEARCH.Map3_1_Hard:
				return new Map3_1_Back();
			case MAP_SEARCH.Map3_2:
			case MAP_SEARCH.Map3_2_Hard:
				return new Map3_2_Back();
			case MAP_SEARCH.Map3_3:
			case MAP_SEARCH.Map3_3_Hard:
				return new Map3_3_Back();
			case MAP_SEARCH.Map3_4:
			case MAP_SEARCH.Map3_4_Hard:
				return new Map3_4_Back();
			case MAP_SEARCH.Map3_5:
			case MAP_SEARCH.Map3_5_Hard:
				return new Map3_5_Back();
			case MAP_SEARCH.Map3_6:
			case MAP_SEARCH.Map3_6_Hard:
				return new Map3_6_Back();
			case MAP_SEARCH.Map3_7:
			case MAP_SEARCH.Map3_7_Hard:
				return new Map3_7_Back();
			}
			// Reached for ExtraMode, giving an empty Node so the caller still has a node.
			return new Node();
		}

		public ENVIROMENT get_Enviroment() { return Enviroment; }
		public void Set_Enviroment(ENVIROMENT enviroment) { Enviroment = enviroment; }

		public SkillPoint get_SkillPoint() { return _skillPoint; }
		public void set_SkillPoint(SkillPoint skillPoint) { _skillPoint = skillPoint; }

		public PlayerInformation.BallStatus getBallStatus() { return _ballStatus; }
		public void setBallStatus(PlayerInformation.BallStatus ballStatus) { _ballStatus = ballStatus; }

		/// <summary>
		/// Gives no gold for Key and a flat 10 for Bomb. Every other type gives ten times its enum
		/// value, so a type whose value is 3 gives 30, and renumbering Brick.BrickType changes
		/// these rewards.
		/// </summary>
		public int get_GoldValue(Brick.BrickType type)
		{
			if (type == Brick.BrickType.Key)
				return 0;
			if (type == Brick.BrickType.Bomb)
				return 10;
			return 10 * (int)type;
		}
		/// <summary>
		/// Adds the amount as given, so a negative value subtracts.
		/// </summary>
		public void set_Gold_plus(int gold) { _gold += gold; }

		//drop chances in percent
		public int get_Brick_Item_Probability() { return 10; }
		/// <summary>
		/// This is three times the bricks' chance. The six thresholds below make five bands out of
		/// 100: 40 for the first item and 15 for each of the other four.
		/// </summary>
		public int get_Enemy_Item_Probability() { return 30; }
		//rising thresholds: Cure, ShortPaddle, Slow, PaddleUp, Poison
		public int[] get_Every_Item_Probability() { return new int[] { 0, 40, 55, 70, 85, 100 }; }

		//pixels a frame
		public float get_paddle_speed() { return 8.0f; }
		/// <summary>
		/// The slowed speed, against 8 normally.
		/// </summary>
		public float get_slow_paddle_speed() { return 3.0f; }
		/// <summary>
		/// The paddle width while it is shortened.
		/// </summary>
		public float get_short_paddle_width() { return 60.0f; }
		/// <summary>
		/// Only Y is set, as in paddle_height (192).
		/// </summary>
		public Vector2 get_paddle_up_height() { return new Vector2(0.0f, 120.0f); }
		public float get_frame_speed() { return 0.5f; }
		//metres a second (50 pixels a metre)
		public float get_BALL_VELOCITY() { return 7.0f; }

		//map column 0 starts just inside the left bumper; row centres sit half a unit below the unit lines
		public Vector2 get_mapAdjustment() { return new Vector2(3.0f, -0.5f); }

		/// <summary>
		/// Stage_Init resets this to 0, and the setter stores any value without a range check.
		/// </summary>
		public int get_unit_position_now() { return _unit_position_now; }
		public void set_unit_position_now(int unit_position_now) { _unit_position_now = unit_position_now; }

		/// <summary>
		/// Stage_Init resets this to false.
		/// </summary>
		public bool get_bossFlag() { return _bossFlag; }
		public void set_bossFlag(bool bossFlag) { _bossFlag = bossFlag; }

		/// <summary>
		/// These read and write the same field as the public extra_mode_flag.
		/// </summary>
		public bool get_extra_mode_flag() { return extra_mode_flag; }
		public void set_extra_mode_flag(bool flag) { extra_mode_flag = flag; }

		/// <summary>
		/// Each debug switch returns a fixed false, so anything guarded by them stays off.
		/// </summary>
		public bool get_physics_debug() { return false; }
		public bool get_boss_debug() { return false; }
		public bool get_scroll_debug() { return false; }
	}
}
