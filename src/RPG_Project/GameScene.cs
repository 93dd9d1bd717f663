using System;
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.Physics2D;
using Parameter;

namespace RPG_Project
{
	// 장면 생성
	public class GameScene : Scene
	{
		//다른곳에서 접근이 필요한 변수들
		private static List<Brick> _brick = new List<Brick>();
		/// <summary>
		/// These lists are static, so they outlive the scene; OnExit empties them.
		/// </summary>
		private static List<Enemy> _enemy = new List<Enemy>();
		private static List<Item> _item = new List<Item>();
		public static List<EnemyInformation> _enemyInfo;

		private static Enemy []_boss;

		//다른곳에 접근이 필요한 물리 객체
		public static RPG_Physics _physics;
		private static Paddle _paddle;
		private ElectronicPaddle _electronicPaddle;
		public static Ball _ball;

		public GameScene _gameScene;

		//스킬 클래스
		private static SkillClass _skillclass;//binding link all of the functions

		//화면 크기
		private static float _screenWidth = 960;
		private static float _screenHeight = 544;

		// 화면 이동과 관련된 부분
		private float frame_speed;
		private static int unit_position_now;
		private static float scroll_pixel_count = 0;
		//맵 참조 변수
		Parameter.myParameter.MAP_SEARCH _mapSearch = Parameter.myParameter.parameter.get_mapSearch();
		//맨 위쪽에 위치해있는 벽돌의 Y값을 가리키는 벽돌 참조 변수
		int yValue = -1;
		//두번째 보스 체크를 위한 변수.
		private bool boss_double_check = true;
		//메뉴버튼을 누른 제스처를 부활시킬 때 발견한 버그로 인해 만들어짐.
		private bool slide_avoid_flag = false;

		// 디버깅 드로잉
		private static Sce.PlayStation.HighLevel.GameEngine2D.Node.DDraw u;

		//Page.cs파일에 있는 GameScene의 변수를 참조하기 위해 선언.
		public GameScene()
		{
			// Collition and the spawn methods add and remove nodes through _gameScene.
			_gameScene = this;
			Name = "GameScene";

			// Stage and map setup must run before the enemy list and the frame speed are read
			// below.
			Parameter.myParameter.Instance.Stage_Init();
			Parameter.myParameter.Instance.MapInit();

			//맵의 길이를 알아냄.
			_enemyInfo = Parameter.myParameter.parameter.getEnemyList();
			frame_speed = Parameter.myParameter.parameter.get_frame_speed();
			unit_position_now = Parameter.myParameter.parameter.get_unit_position_now();

			Camera2D.SetViewFromHeightAndCenter(_screenHeight, new Vector2(_screenWidth / 2, _screenHeight / 2));

			Parameter.myParameter.SkillPoint temp = Parameter.myParameter.parameter.get_SkillPoint();
			_skillclass = new SkillClass(temp);

			//순서 (맨 밑에서 맨 위)
			//물리 객체 설정
			_physics = new RPG_Physics();
			if (!Parameter.myParameter.parameter.get_physics_debug())
			{
				// Background Sprite
				Node temp_background = Parameter.myParameter.parameter.getBackgroundNode();
				// When the background is added it becomes child 0, and the later Insert(1, ...)
				// calls place nodes just after it.
				AddChild(temp_background);
			}
			// 공 객체
			_ball = new Ball(_physics.SceneBodies[0]);					//중간볼
			AddChild(_ball);
			SkillLoad();
			// 전자 패들 객체
			_electronicPaddle = new ElectronicPaddle(new Vector2(_screenWidth / 2, 75f), _physics.sceneBodies[2]);	//전패
			AddChild(_electronicPaddle);
			// 물리적 패들 객체
			_paddle = new Paddle(_physics.SceneBodies[5], _physics.SceneBodies[6], _physics.SceneBodies[7], _skillclass);//인패이들
			AddChild(_paddle);

			// 디버그 드로어 실행
			DebugFunction ();

			//BGM 초기화
			if(_mapSearch >= Parameter.myParameter.MAP_SEARCH.FirstArea0 &&
			   _mapSearch <= Parameter.myParameter.MAP_SEARCH.FirstArea6)
				BGM_SF.Instance.ChangeBGM(BGM_SF.BGM_PATH_INDEX.bgm001);
			else if(_mapSearch >= Parameter.myParameter.MAP_SEARCH.SecondArea0 &&
			        _mapSearch <= Parameter.myParameter.MAP_SEARCH.SecondArea6)
				BGM_SF.Instance.ChangeBGM(BGM_SF.BGM_PATH_INDEX.bgm002);
			else if(_mapSearch >= Parameter.myParameter.MAP_SEARCH.ThirdArea0 &&
			        _mapSearch <= Parameter.myParameter.MAP_SEARCH.ThirdArea6)
				BGM_SF.Instance.ChangeBGM(BGM_SF.BGM_PATH_INDEX.bgm003);
			// 여분의 스테이지에 대한 것
			else if(_mapSearch >= Parameter.myParameter.MAP_SEARCH.FirstArea7 &&
			        _mapSearch <= Parameter.myParameter.MAP_SEARCH.FirstArea13)
				BGM_SF.Instance.ChangeBGM(BGM_SF.BGM_PATH_INDEX.bgm001);
			else if(_mapSearch >= Parameter.myParameter.MAP_SEARCH.SecondArea7 &&
			        _mapSearch <= Parameter.myParameter.MAP_SEARCH.SecondArea13)
				BGM_SF.Instance.ChangeBGM(BGM_SF.BGM_PATH_INDEX.bgm002);
			else if(_mapSearch >= Parameter.myParameter.MAP_SEARCH.ThirdArea7 &&
			        _mapSearch <= Parameter.myParameter.MAP_SEARCH.ThirdArea13)
				BGM_SF.Instance.ChangeBGM(BGM_SF.BGM_PATH_INDEX.bgm003);

			// This overrides the area music chosen above.
			if (Parameter.myParameter.Instance.get_boss_debug() || Parameter.myParameter.Instance.get_extra_mode_flag()) {
				BGM_SF.Instance.ChangeBGM(BGM_SF.BGM_PATH_INDEX.boss);
			}

			//테스트용 기능. 벽돌깨기가 없을 때 참조.
			if (Parameter.myParameter.Instance.get_extra_mode_flag () == false) {
				//몬스터 소환
				CreateMonster ();
				//처음 벽돌 생성
				CreateBrick ();
			}

			//게임 사이클(Cycle)을 구동하는 장면에 대한 참조
			Scheduler.Instance.ScheduleUpdateForTarget(this, 0, false);

			//터치 이벤트를 초기화하기 위해 선언. 게임을 처음 시작하면 버그로 스킬이 발동한다.
			Touch.GetData(0).Clear();
		}

		private void SkillLoad(){
			//객체에게 스킬 링크를 건다.

			int temp_MonsterBreaker = _skillclass.get_MonsterBreaker();
			_ball.Skill_MonsterBreaker (temp_MonsterBreaker);

			float temp_Skill_MAX_HP;
			if (Parameter.myParameter.parameter.get_extra_mode_flag ()) {
				// Extra mode carries HP between stages in extra_hp_now. At 0 or below, the ball
				// starts from its new maximum and that value is stored.
				if (Parameter.myParameter.parameter.extra_hp_now <= 0) {
					temp_Skill_MAX_HP = _skillclass.get_MaxHP_UP();
					_ball.Skill_MAX_HP(temp_Skill_MAX_HP);
					Parameter.PlayerInformation.BallStatus temp_call_bs = _ball.returnJobStatus ();
					Parameter.myParameter.parameter.extra_hp_now = temp_call_bs.HP;
				} else {
					temp_Skill_MAX_HP = _skillclass.get_MaxHP_UP();
					_ball.Skill_MAX_HP(temp_Skill_MAX_HP);
					//최대체력 조정 이후 지난 저장된 체력을 다시 조정
					_ball.Set_ExtraMode_HP(Parameter.myParameter.parameter.extra_hp_now);
				}
			} else {
				temp_Skill_MAX_HP = _skillclass.get_MaxHP_UP();
				_ball.Skill_MAX_HP(temp_Skill_MAX_HP);
			}
			float temp_Skill_TimeRegainHP = _skillclass.get_HP_Regen();
			int temp_Skill_TimeRegainSpeed =_skillclass.get_HP_Regen_Speed();
			_ball.Skill_TimeRegainHP(temp_Skill_TimeRegainHP,temp_Skill_TimeRegainSpeed);

			float default_paddl_speed = Parameter.myParameter.parameter.get_paddle_speed();
			float temp_PaddleSpeed = _skillclass.get_PaddleMasterSpeed();
			// The skill value is a fraction added on top of the base: base 10 with skill 0.2 gives
			// 12.
			Paddle.paddle_speed = (default_paddl_speed * temp_PaddleSpeed) + default_paddl_speed;
		}

		private void DebugFunction(){
			// 디버그 그림을 그리는 것 - 벡터 보기
			AdHocDraw += () =>
			{
				if (Parameter.myParameter.parameter.get_physics_debug()) {
					for (int i = 0; i < _physics.numBody; i++) {
						var min = _physics.SceneBodies[i].AabbMin;
						var max = _physics.SceneBodies[i].AabbMax;
						// Physics coordinates are scaled by 50 to pixels, the same factor
						// MoveScreen divides by.
						Director.Instance.DrawHelpers.DrawBounds2Fill (new Bounds2 (min * 50, max * 50));
					}
				}
			};
		}

		public override void Update (float dt)
		{
			base.Update (dt);

			//여분의 스테이지인 경우 보스 관련 처리
			if (Parameter.myParameter.parameter.get_extra_mode_flag() && Parameter.myParameter.parameter.get_bossFlag() == false) {
				Parameter.myParameter.parameter.set_bossFlag (true);

				_boss = Parameter.myParameter.parameter.getBossNode (_brick, _enemy, _item);
				for (int i = 0; i < _boss.Length; i++) {
					_enemy.Add (_boss [i]);
					AddChild (_boss [i]);
				}
				// mapLength 60 gives 42 cells, a jump of 1260 pixels in one call.
				int unit_move = Parameter.myParameter.parameter.getMapLength () - 18;
				//보스가 나타나는 곳으로 화면을 이동시키기 위한 부분
				MoveScreen(new Vector2(0, 1f * 30 * unit_move));
			}
			ClickEvent ();
			Collition();

			//보스 연출을 위한 부분임.
			//볼의 위치가 화면 밖으로 나간 경우 볼의 무적 여부를 보스 등장 이후의 지속 시간으로 초기화한다.
			Vector2 half_of_camera = new Vector2(Camera2D.X().X, Camera2D.Y().Y);

			// The ball counts as off screen only when it is fully past an edge, half its size
			// beyond the camera bounds.
			if(_ball.Position.Y < Camera2D.Center.Y - half_of_camera.Y - _ball.Scale.Y / 2.0f ||
			   _ball.Position.Y > Camera2D.Center.Y + half_of_camera.Y + _ball.Scale.Y / 2.0f ||
			   _ball.Position.X < Camera2D.Center.X - half_of_camera.X - _ball.Scale.X / 2.0f ||
			   _ball.Position.X > Camera2D.Center.X + half_of_camera.X + _ball.Scale.X / 2.0f) {
				// An off-screen ball restarts its invincibility window, and scrolling below waits
				// until the window has passed. Once a boss has appeared, scrolling no longer
				// waits.
				_ball.Invincible_Time = (float)SceneTime;
			}
			if (_ball.Invincible_Time + _ball.Invincible_Time_Interval < (float)SceneTime || Parameter.myParameter.parameter.get_bossFlag()) {
				if(project01.GameOverPanel.game_over_time <= 0)
					MoveControlFunction();
			}

			Parameter.PlayerInformation.BallStatus temp_bs = _ball.returnJobStatus ();
			// BossCheckFunction runs only after a boss has appeared or when the ball has no HP
			// left.
			if (Parameter.myParameter.parameter.get_bossFlag() || temp_bs.HP <= 0) {
				BossCheckFunction ();
			}
		}

		private void BossCheckFunction(){
			bool boss_death_flag = true;

			if (Parameter.myParameter.Instance.get_bossFlag ()) {
				for (int i = 0; i < _boss.Length; i++) {
					// The boss counts as dead only when none of its parts is still running.
					if (_boss [i].IsRunning == true) {
						boss_death_flag = false;
						break;
					}
				}
			} else {
				boss_death_flag = false;
			}

			//보스가 죽었거나 공이 죽었을 때
			Parameter.PlayerInformation.BallStatus temp_bs = _ball.returnJobStatus ();
			if (boss_death_flag || temp_bs.HP <= 0) {
				//보스가 죽은 상태라면
				if (boss_death_flag && _mapSearch != Parameter.myParameter.MAP_SEARCH.ExtraMode) {
					AutoSaveData sd = new AutoSaveData ();
					Parameter.myParameter.ENVIROMENT env = Parameter.myParameter.parameter.get_Enviroment ();
					Parameter.myParameter.SkillPoint spoint = _skillclass.get_skill ();
					// A skill point and the next save map are granted only when this map equals
					// env.saveDataMap. The point is withheld once the summed points reach 23.
					if (_mapSearch == env.saveDataMap) {
						int tempValue = spoint.BrickBreakerPoint + spoint.HP_Regen + spoint.MaxHP + spoint.MonsterBreakerPoint + spoint.PaddleMaster + spoint.totalSkillPoint + spoint.TrapImmunity;
						if (tempValue < 23)
							spoint.totalSkillPoint = spoint.totalSkillPoint + 1;
						Parameter.myParameter.parameter.set_SkillPoint (spoint);
						if(env.saveDataMap <= Parameter.myParameter.MAP_SEARCH.ThirdArea13)
							env.saveDataMap = env.saveDataMap + 1;
						Parameter.myParameter.parameter.Set_Enviroment (env);
					}
					sd.set_save_data(env, spoint);
					sd.Save();
				}
				if (boss_death_flag) {
					//게임을 클리어한 상태임을 알려주는 플래그
					project01.play_UI.game_clear_flag = true;
				}else{
					//게임 오버 플래그가 알려준 상태라면, 순환시키지 않도록 함.
					if(Parameter.myParameter.parameter.get_extra_mode_flag()){
						// In extra mode the flag and game_over_time are rewritten on every call;
						// otherwise only the first call sets them.
						project01.play_UI.game_over_flag = true;
						project01.GameOverPanel.game_over_time = (float)SceneTime;
					}else{
						if(project01.play_UI.game_over_flag == false && project01.GameOverPanel.game_over_time <= 0){
							//아닌 경우 돌아감.
							project01.play_UI.game_over_flag = true;
							project01.GameOverPanel.game_over_time = (float)SceneTime;
						}
					}
				}
			}
		}

		//벽돌과 충돌했을 때
		public static void PhysicsCol()
		{
			
			// Of bodies 0 to 7, only 1, 3 and 4 are tested here, and one contact is enough for a
			// single wall sound.
			for (uint i = 0; i < 8; i++) {
				if(i != 5 && i != 6 && i != 7 && i != 2 && i != 0){//패들과 공 충돌은 이곳에서 사용하지 않음.
					if (_physics.QueryContact (0, i)) {
						BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.WallCrush);
						break;
					}
				}
			}

			// Only the first matching paddle contact is handled. Body 5 lifts the ball 15 pixels
			// (15 / 50 physics units) and keeps its velocity; 6 and 7 also force it left or right.
			if (_physics.QueryContact (0, 5)) {
				_physics.sceneBodies [0].position += new Vector2(0, 15f / 50);
				BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.PaddleCrush);
			} else if (_physics.QueryContact (0, 6)) {
				// Normalising then scaling resets the speed to get_BALL_VELOCITY, whatever it was
				// before.
				Vector2 temp_veloc = _physics.sceneBodies [0].velocity.Normalize ();
				temp_veloc = new Vector2 (-Math.Abs (temp_veloc.X), temp_veloc.Y);
				_physics.sceneBodies [0].velocity = temp_veloc * Parameter.myParameter.parameter.get_BALL_VELOCITY ();
				_physics.sceneBodies [0].position += new Vector2(0, 15f / 50);
				BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.PaddleCrush);
			}else if (_physics.QueryContact (0, 7)) {
				Vector2 temp_veloc = _physics.sceneBodies [0].velocity.Normalize ();
				temp_veloc = new Vector2 (Math.Abs (temp_veloc.X), temp_veloc.Y);
				_physics.sceneBodies [0].velocity = temp_veloc * Parameter.myParameter.parameter.get_BALL_VELOCITY ();
				_physics.sceneBodies [0].position += new Vector2(0, 15f / 50);
				BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.PaddleCrush);
			} else if (_physics.QueryContact(0,2)) {
				_ball.ElectronicPaddleDamage ();
				BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.ElectronicCrush);
			}
		}

		// 충돌 함수
		public void Collition(){
			_ball.BallDirection ();

			// 공의 현재 이동 방향 출력
			var _oldBallFlag = Ball.BallCollition.Up;	// 누적된 방향
			var _ballFlag = Ball.BallCollition.Up;	// 현재 방향

			//벽돌 체크
			for (int i = 0; i < _brick.Count; i++) {
				// The cull line is body 1 minus the screen height minus 30. Body 1 sits 287 above
				// the camera centre, so the line is 287 below it, 15 pixels under the bottom edge.
				if (_brick [i].Position.Y < _physics.sceneBodies [1].position.Y * 50 - _screenHeight - 30f) {
					_gameScene.RemoveChild (_brick [i],true);
					_brick.Remove (_brick [i]);
				} else {
					Bounds2 bound = _brick [i].returnBound2 ();
					_ballFlag = _ball.CollitionCheck (bound, ref _ball.BrickFlag);
					if (_ballFlag != Ball.BallCollition.None) {
						_brick [i].BlingFlag = true;
						int breakerValue = _skillclass.get_BrickBreaker ();
						_brick [i].BrickVariation (breakerValue);
						if (_brick [i].return_Death_or_Alive()) {
							if (_brick [i]._type == Brick.BrickType.Key) {
								//보스 소환 장소에 닿은 경우
								Parameter.myParameter.Instance.set_bossFlag(true);
								//보스 연출을 위한 부분.
								_boss = Parameter.myParameter.parameter.getBossNode (_brick, _enemy, _item);
								for (int bi = 0; bi < _boss.Length; bi++) {
									//보스가 나오는 경우
									_enemy.Add (_boss [bi]);
									_gameScene.AddChild (_boss [bi]);
								}
								BGM_SF.Instance.ChangeBGM(BGM_SF.BGM_PATH_INDEX.boss);
								_ball.Invincible_Time = (float)_gameScene.SceneTime;
								BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.BrickMonsterCrush);
								_gameScene.RemoveChild (_brick [i],true);
								_brick.Remove (_brick [i]);
							} else {
								if (_brick [i]._type == Brick.BrickType.Bomb) {
									var temp_bound2 = _brick [i].returnBombBound2 ();
									_gameScene.AddChild(new ParticleEffect(_brick[i].Position, temp_bound2));
									_gameScene.RemoveChild (_brick [i],true);
									_brick.Remove (_brick [i]);
									for (int bi = 0; bi < _brick.Count; bi++) {
										if (bi < _brick.Count) {
											if (!temp_bound2.Intersection (_brick [bi].returnBound2 ()).IsEmpty ()) {
												_gameScene.RemoveChild (_brick [bi],true);
												_brick.Remove (_brick [bi]);
												// Stepping back keeps the brick that moved into this
												// slot from being skipped.
												bi--;
											}
										}
									}
									BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.ExplosionBrickCrush);
									// A bomb leaves here without the shared break effect below.
									break;
								}
								_gameScene.AddChild (new ParticleEffect (_ball.Position,ParticleEffect.Effect.Break));
								BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.BrickMonsterCrush);
								_gameScene.RemoveChild(_brick [i],true);
								_brick.Remove (_brick [i]);
							}
						} else {
							_gameScene.AddChild (new ParticleEffect (_ball.Position, ParticleEffect.Effect.Crush));
							BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.BrickMonsterCrush);
						}
						// At most one brick is handled per frame.
						break;
					}
				}
			}
			//아이템 체크
			var padel_bound = _paddle.returnBound2 ();
			for (int i = 0; i < _item.Count; i++) {
				if (i < _item.Count) {
					if (_item [i].Position.Y < _physics.sceneBodies [1].position.Y * 50 - _screenHeight - 30f) {
						_gameScene.RemoveChild (_item [i],true);
						_item.Remove (_item [i]);
					} else {
						// 1. 패들과 Item을
						var bondOfItem = _item [i].returnBound2 ();
						var _cuteFlag = padel_bound.Intersection (bondOfItem);
						if (!_cuteFlag.IsEmpty ()) {
							int _trapImmunity = 0;
							_trapImmunity = _skillclass.get_TrapImmunity();
							// 먹은 아이템의 정보를 얻는 함수 - 효과가 무엇인지 읽어서 효과를 발생
							var _itemPosition = _item [i].returnItemType ();
							//상태 이상 디버프들 및 효과 검토 해야 함
							if (_itemPosition == Item.ItemType.Cure) {
								_ball.Heal_Effect (10);//10 HP CURE
								BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.HP_item);
							} else if (_itemPosition == Item.ItemType.ShortPaddle && _trapImmunity < 1) {//Paddle is shorter
								// Only one paddle debuff timer is live, because each branch zeroes
								// the other two slots.
								_paddle._itemFlag = Paddle.ITEM_FLAG.ShortPaddleFlag;
								_paddle.itemStartTime [0] = (float)_gameScene.SceneTime;
								_paddle.itemStartTime [2] = 0;
								_paddle.itemStartTime [1] = 0;
								BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.Negative_item);
							} else if (_itemPosition == Item.ItemType.PaddleUp && _trapImmunity < 2) {//상하 조작
								_paddle._itemFlag = Paddle.ITEM_FLAG.PaddleUpFlag;
								_paddle.itemStartTime [0] = 0;
								_paddle.itemStartTime [2] = (float)_gameScene.SceneTime;
								_paddle.itemStartTime [1] = 0;
								BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.Negative_item);
							} else if (_itemPosition == Item.ItemType.Slow && _trapImmunity < 3) {
								_paddle._itemFlag = Paddle.ITEM_FLAG.SlowFlag;
								_paddle.itemStartTime [0] = 0;
								_paddle.itemStartTime [2] = 0;
								_paddle.itemStartTime [1] = (float)_gameScene.SceneTime;
								BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.Negative_item);
							} else if (_itemPosition == Item.ItemType.Poison && _trapImmunity < 4) {//DanamgeBall
								_ball.Heal_Effect (-10);
								BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.Negative_item);
							}
							// 아이템 제거
							_gameScene.RemoveChild (_item [i],true);
							_item.Remove (_item [i]);
						}
					}
				}
			}

			//몬스터 체크
			for (int i = 0; i < _enemy.Count; i++) {
				if (i < _enemy.Count) {
					if (_enemy [i].Position.Y < _physics.sceneBodies [1].position.Y * 50 - _screenHeight - 30f) {
						_gameScene.RemoveChild (_enemy [i],true);
						_enemy.Remove (_enemy [i]);
					} else {
						Bounds2 bound = _enemy [i].returnBound2 ();
						_oldBallFlag = _ball.CollitionCheck (bound, ref _ball.EnemyFlag);
						if (_oldBallFlag != Ball.BallCollition.None) {
							_enemy [i].BlingFlag = true;
							//블로킹 기능
							//공의 정보와 몬스터의 정보를 받아서 공을 지원 특화로 대미지를 입힘. - 크리
							//monster_status는 몬스터가 Return하는 내용
							Parameter.PlayerInformation.BallStatus temp_bs = _ball.returnJobStatus ();
							Parameter.EnemyInformation.EnemyStatus temp_monster_status = _enemy [i].returnEnemyStatus ();
							// Damage is applied through monsterDamage, and the status is read
							// again afterwards.
							temp_monster_status = _enemy [i].monsterDamage (temp_bs);
							temp_monster_status = _enemy [i].returnEnemyStatus ();
							// Removal with cleanup set runs the enemy's Cleanup, which pays gold
							// and may drop an item.
							if (temp_monster_status.HP <= 0) {
								_gameScene.AddChild (new ParticleEffect (_ball.Position,ParticleEffect.Effect.Break));
								_gameScene.RemoveChild (_enemy [i],true);
								_enemy.Remove (_enemy [i]);
							} else {
								_gameScene.AddChild (new ParticleEffect (_ball.Position, ParticleEffect.Effect.Crush));
							}
							BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.BrickMonsterCrush);
							break;
						}
					}
				}
			}

			if (_enemy.Count == 0)
				_oldBallFlag = Ball.BallCollition.None;
			if (_brick.Count == 0)
				_ballFlag = Ball.BallCollition.None;
			//이동 방향이 바뀌기 이전에 플래그가 true인 경우에만 실행
			if (_oldBallFlag != Ball.BallCollition.None || _ballFlag != Ball.BallCollition.None) {
				// The enemy result is applied before the brick result.
				_ball.Collition (_oldBallFlag);	// 기존 저장 방향으로 Ball을 이동
				_ball.Collition (_ballFlag);	// 현재 방향으로 Ball을 이동
			}
		}

		public override void OnExit()
		{
			base.OnExit ();

			_gameScene.RemoveAllChildren (true);
			_physics.ReleaseScene ();
			if (_boss != null) {
				for (int i = 0; i < _boss.Length; i++) {
					_gameScene.RemoveChild (_boss [i], true);
				}
			}
			for (int i = 0; i < _enemy.Count; i++) {
				_gameScene.RemoveChild (_enemy [i],true);
			}
			_enemy.Clear ();
			for (int i = 0; i < _brick.Count; i++) {
				_gameScene.RemoveChild(_brick [i],true);
				_brick [i].itemGenerateFlag = false;
			}
			_brick.Clear ();
			for (int i = 0; i < _item.Count; i++) {
				_gameScene.RemoveChild (_item [i],true);
			}
			_item.Clear ();
			_enemyInfo.Clear (); //게임 씬에서 생성한 EnemyInformation 클리어 --> 여기서 클리어 하지않으면 에러남.

			_gameScene.RemoveChild (_paddle,true);
			_gameScene.RemoveChild (_electronicPaddle,true);
			_gameScene.RemoveChild (_ball,true);
		}

		private void MoveControlFunction(){
			// Automatic scrolling stops once unit_position_now + 36 reaches the map length.
			if (unit_position_now + 36 < Parameter.myParameter.parameter.getMapLength() ) {
				if (Parameter.myParameter.parameter.get_scroll_debug ()) {
					if (Input2.GamePad0.Up.Down) {
						MoveScreen (new Vector2 (0, frame_speed));
					}
				} else {
					//테스트 다운 될 -> 올라옴
					MoveScreen(new Vector2 (0, frame_speed));
				}
			}
			if (Parameter.myParameter.Instance.get_bossFlag () && boss_double_check == true) {
				//보스가 등장한 경우 - 보스가 바로 코앞에 있는 문제를 수정
				MoveScreen(new Vector2(0, 30 - scroll_pixel_count));

				int tempBossUnitMove = (Parameter.myParameter.parameter.getMapLength() - unit_position_now - 18) * 30;
				// MoveScreen consumes only one cell per call, so the move is split into 30-pixel
				// steps. mapLength 60 with unit_position_now 30 gives 12 steps.
				for (float tempBossMove = tempBossUnitMove; tempBossMove > 0; tempBossMove -= 30) {
					//보스 등장 시점으로 화면을 재조정함.
					MoveScreen (new Vector2 (0, 30));	
				}
				//Update에 있는 함수를 적어도 3 Tick 이후에 실행시킨다는 가정 하에 실행시킴
				boss_double_check = false;
			}
		}

		//화면을 이동시키는 함수
		private void MoveScreen(Vector2 oneTimeMove){
			scroll_pixel_count += oneTimeMove.Y;
			//실제 화면을 이동시키는 기능과 물리 엔진을 조정함.
			Camera2D.Center += oneTimeMove;
			// These bodies follow the camera; pixel offsets are divided by 50 to give physics
			// units.
			_physics.sceneBodies [2].position = (Camera2D.Center - new Vector2 (0, 227f)) / 50f;
			_paddle.PhysicsMove (Camera2D.Center - Parameter.myParameter.parameter.paddle_height);
			_physics.sceneBodies [1].position = (Camera2D.Center + new Vector2 (0, 287f)) / 50f;//45칸 보이니까 첫번째 칸들의 중앙값을 찾아서 구함.
			_physics.sceneBodies [4].position = (Camera2D.Center + new Vector2 (480 - 60f, 0)) / 50f;
			_physics.sceneBodies [3].position = (Camera2D.Center + new Vector2 (-480 + 60f, 0)) / 50f;//맨 처음 벽돌. 중앙값 체크
			//화면이 이동한 픽셀이 한 칸 이동거리를 넘었는지 확인
			if (scroll_pixel_count >= 30f) {
				// A move larger than 30 pixels still advances only one cell, and the remainder
				// stays in scroll_pixel_count for later calls: a move of 90 leaves 60.
				CreateBrick();
				CreateMonster ();
				unit_position_now++;
				Parameter.myParameter.parameter.set_unit_position_now (unit_position_now);
				scroll_pixel_count -= 30f;
			}
		}

		//화면 이동에 따라서 벽돌을 생성하는 부분
		//게임 시작 하자 마자.
		private void CreateBrick()
		{
			//맵수정값을 받아옴.
			Vector2 StageAdjustment = Parameter.myParameter.Instance.get_mapAdjustment();
			Vector2i tempPosition;
			//벽돌 씬을 다 불러올 경우 yValue를 0로 만들기 위한 과정
			int initBrickValue = yValue;
			// yValue -1 starts from the last map row. -2 marks every row as built, so the loop
			// below does not run.
			if (initBrickValue == -1)
				initBrickValue = Parameter.myParameter.parameter.StageMap.GetLength (0) - 1;
			//벽돌 기본 값
			float yLocation = 0.0f;
			for (int i = initBrickValue; i >= 0; i--) {
				// Rows are built from the last string upward. Row i is placed (rows - 1 - i +
				// adjustment) cells up, so the last row with adjustment 2 lands at y 60.
				yLocation = ((Parameter.myParameter.parameter.StageMap.GetLength (0) - 1 - i + StageAdjustment.Y) * 30f);
				if (yLocation <= _physics.sceneBodies [1].position.Y * 50) {
					//벽돌 값을 저장하기 위해 사용
					String brickValue;
					// Each entry is 4 characters, and the first 2 give the brick type; "00" and
					// "-1" are empty. The X index is j / 2, so the entry starting at j = 8 gets X
					// 4.
					for (int j = (Parameter.myParameter.parameter.StageMap [i].Length - 4); j >= 0; j -= 4) {
						if (Parameter.myParameter.parameter.StageMap [i].Substring (j, 2) != "00" && Parameter.myParameter.parameter.StageMap [i].Substring (j, 2) != "-1") {
							tempPosition = new Vector2i ((j / 2), i);
							brickValue = Parameter.myParameter.parameter.StageMap [i].Substring (j, 2);
							Brick.BrickType brickType = (Brick.BrickType)Int32.Parse (brickValue);
							Brick temp_brick = new Brick (brickType, tempPosition, _item);
							_brick.Add (temp_brick);
							//벽돌이나 몬스터가 아이템보다 뒤에 오게 하기 위한 방식
							_gameScene.Children.Insert(1,temp_brick);
						}
					}
				} else {
					// The first row still above body 1 is remembered, and the next call resumes
					// from it.
					yValue = i;
					return;
				}
			}
			//모든 벽돌 줄을 생성한 경우 다시 생성하지 않도록 함
			yValue = -2;
		}

		//몬스터를 생성하는 부분
		private void CreateMonster(){
			for (int i = 0; i < _enemyInfo.Count; i++) {
				//몬스터 탄생 가능을 허가하고
				if (_enemyInfo [i].monster_enable_flag == true) {
					// 비정상적인 값 범위에 들어가는 것을 방지
					float unit_screen_move = _physics.sceneBodies[1].position.Y * 50;
					// enemy_path is still in grid units here. On a 40-row map, a first node with Y
					// 5 spawns once body 1 passes (40 - 5 - 3) * 30 = 960 pixels.
					float unit_position_move = (Parameter.myParameter.parameter.getMapLength () - _enemyInfo[i].enemy_path[0].Y - 3) * 30f;
					//몬스터 위치가 화면 위치보다 밑에 있으면은
					if (unit_screen_move > unit_position_move) {
						Enemy temp_monster = new Enemy (_enemyInfo[i],_item);
						_enemy.Add (temp_monster);
						_gameScene.AddChild (temp_monster);
						// Clearing the flag stops the same entry from spawning twice.
						_enemyInfo [i].monster_enable_flag = false;
					}
				}
			}
		}

		//인게임에서 오른쪽 끝 부분에 존재하는 메뉴 버튼 부분
		private void ClickEvent(){
			int touchX = 0;
			int touchY = 0;
			if (project01.play_UI.game_play_flag == false) {
				System.Collections.Generic.List<TouchData> touchForm = Touch.GetData (0);
				if (touchForm.Count == 1) {
					if (touchForm [0].Status == TouchStatus.Down || touchForm [0].Status == TouchStatus.Move) {
						// Touch coordinates run from -0.5 to 0.5. With a camera half-width of 480,
						// X 0.25 maps to 0.75 * 960 = 720 pixels.
						touchX = (int)((touchForm [0].X + 0.5f) * Camera2D.X ().X * 2);
						touchY = (int)((touchForm [0].Y + 0.5f) * Camera2D.Y ().Y * 2);

						if (touchX >= project01.play_UI.menu_button_position.X && touchX <= project01.play_UI.menu_button_position.X + project01.play_UI.menu_button_size.X) {
							if (touchY >= project01.play_UI.menu_button_position.Y && touchY <= project01.play_UI.menu_button_position.Y + project01.play_UI.menu_button_size.Y) {
								// Any held touch sets slide_avoid_flag, so the menu opens only on
								// a touch that lands on the button first, not on one that slides
								// onto it.
								if (slide_avoid_flag == false) {
									Name = "option";
									project01.play_UI.game_play_flag = true;
								}
							}
						}
						_paddle.PaddleMove (touchX);
						slide_avoid_flag = true;
					}
				} else {
					//터치 이벤트가 없으니 false로 다시 돌려준다.
					slide_avoid_flag = false;
				}
			}
		}

	}
}
