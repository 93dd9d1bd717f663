/*
 * Defines three sprites for a brick-breaking stage: a ball driven by a PhysicsBody, bricks that
 * follow waypoint routes and hold HP, and an animated electronic paddle. Physics coordinates are
 * converted to pixels by a factor of 50, and both sprites with a body copy the body's position
 * into Position on each Update. The ball detects hits against a brick's Bounds2 with
 * CollitionCheck and then reflects through Collition, which reads the shared BrickFlag/EnemyFlag
 * arrays that CollitionCheck fills. Ball HP lives in a BallStatus copy that each changing method
 * writes back through Parameter.myParameter. Bricks hand out gold, an optional item and a
 * throw-area notice when they are cleaned up with HP at or below zero.
 */
using System;
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.Physics2D;
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;


namespace RPG_Project
{
	/// <summary>
	/// Ball sprite whose pixel Position follows a PhysicsBody; Scale is its size in pixels and
	/// Pivot is centred, so Position is the centre of its bounds.
	/// </summary>
	public class Ball : SpriteTile
	{
		/// <summary>
		/// The numeric values match the UP/DOWN/LEFT/RIGHT_FLAG indexes, with None (4) outside the
		/// flag arrays.
		/// </summary>
		public enum BallCollition
		{
			Up = 0,
			Down = 1,
			Left = 2,
			Right = 3,
			None = 4,
		}
		
		private const int UP_FLAG = 0;
		private const int DOWN_FLAG = 1;
		private const int LEFT_FLAG = 2;
		private const int RIGHT_FLAG = 3;
		
		/// <summary>
		/// Until SceneTime passes Invincible_Time + Invincible_Time_Interval, Update pins the ball
		/// to the paddle; the defaults hold it for the first 2 seconds of the scene.
		/// </summary>
		public float Invincible_Time = 1.0f;
		public float Invincible_Time_Interval = 1.0f;
		/// <summary>
		/// Both arrays are indexed by the *_FLAG constants and are meant to be passed by ref to
		/// CollitionCheck, which latches them per axis.
		/// </summary>
		public bool[] BrickFlag = new bool[4];	//0:up 1:down 2:left 3:right
		public bool[] EnemyFlag = new bool[4];
		
		private PhysicsBody _physicsBody = null;
		
		public float BALL_VELOCITY = Parameter.myParameter.parameter.get_BALL_VELOCITY();	//Initial ball velocity
		
		/// <summary>
		/// Seconds after the last registered hit before CollitionCheck may clear the flags again.
		/// </summary>
		double collition_dead_zone = 0.15f;
		double collition_timing = 0.0f;
		
		/// <summary>
		/// Taken from the status at construction; the heal methods cap HP at this value, and
		/// Skill_MAX_HP can change it.
		/// </summary>
		int max_hp = 0;
		/// <summary>
		/// Static, so a regain skill that is switched on applies to every Ball and stays on for the
		/// life of the process.
		/// </summary>
		static bool TimeRegainHPflag = false;
		static int TimeRegainHP = 0;
		static int TimeRegainHP_Speed = 15;
		
		
		Shadow _shadow;
		
		
		Parameter.PlayerInformation.BallStatus _ballStatus = new Parameter.PlayerInformation().get_PlayerAbility();

		bool shadow_flag = true;
		
		/// <summary>
		/// The constructor needs the scene's viewport and loaded textures, and it publishes the
		/// starting status to Parameter before the ball moves.
		/// </summary>
		public Ball (PhysicsBody physicsBody)
		{

			max_hp = _ballStatus.HP;
			
			_physicsBody = physicsBody;
			
			TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Ball);
			// 60x60 pixels, so returnBound2 spans ±30 pixels around Position.
			Scale = new Vector2(60.0f, 60.0f);	//defend Ball go out from stage.
			Pivot = new Vector2(0.5f, 0.5f);
			Position = new Vector2(Director.Instance.GL.Context.GetViewport().Width / 2.0f - Scale.X / 2.0f,
													Director.Instance.GL.Context.GetViewport().Height / 2.0f - Scale.Y / 2.0f);
			
			Parameter.myParameter.Instance.setBallStatus(_ballStatus);
			
			
			Random random = new Random ();
			
			// Angles whose remainder by 90 is 25 or less are pushed 25 degrees further: 95 gives
			// 120 and 0 gives 25, so the ball never starts within 25 degrees past an axis.
			float randValue = random.Next (0, 360);
			if (randValue % 90 <= 25) {
				//調整。
				randValue += 25;
			}
			
			//random emitting intial direction.
			_physicsBody.Velocity = new Vector2 (0, BALL_VELOCITY).Rotate (PhysicsUtility.GetRadian(randValue));
			
			// Priority 0 and unpaused; Update runs every frame from here on.
			Scheduler.Instance.ScheduleUpdateForTarget (this, 0, false);
		
			_shadow = new Shadow (this);
		}
		

		/// <summary>
		/// Runs once per frame; the shadow is inserted into the scene on the first call only and is
		/// removed again in OnExit.
		/// </summary>
		public override void Update (float dt)
		{
			
			if (shadow_flag) {
				Director.Instance.CurrentScene.Children.Insert (1, _shadow);
				shadow_flag = false;
			}
			
			
			//モーションカウント
			if (Common.FrameCount % 5 == 0) {
				// Advances one of 12 animation tiles every 5 frames and wraps back to tile 0.
				TileIndex1D = (TileIndex1D + 1) % 12;	//12テクスチャ
			}
			
			// The texture comes from the first paddle flag that is set, in the order short, slow,
			// up; with none set the normal ball texture is used.
			if (Paddle.paddle_short_flag == true) {
				//ball shortening
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.BallShort);
			} else if (Paddle.paddle_slow_flag == true) {
				//ball slowing
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.BallSlow);
			} else if (Paddle.paddle_up_flag == true) {
				//ball up
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.BallUp);
			} else {
				//ball normal
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Ball);
			}
			
			
			
			if (Director.Instance.CurrentScene.SceneTime < Invincible_Time + Invincible_Time_Interval) {
				Vector2 temp_pos = Paddle.PaddlePos + new Vector2 (0.0f, 30.0f);
				// While invincible, the body is placed 30 pixels above the paddle; dividing by 50
				// turns pixels into physics units.
				_physicsBody.Position = temp_pos / 50.0f;
				
			}
			// Converts the physics position back to pixels, so a 1.2-unit body sits at 60 pixels.
			Position = _physicsBody.Position * 50.0f;
			
			
			// Rotation takes the unit direction of travel, and the extra quarter turn clockwise
			// lines the sprite's texture up with that direction.
			Vector2 temp_velocity = _physicsBody.Velocity.Normalize();
			//update
			Rotation = temp_velocity;
			//angle correction
			Rotate(FMath.Radians(-90.0f));
			
			//add effect
			if (TimeRegainHPflag == true) {
				// With speed 15 and a 5-point regain, HP rises by 5 every 15 frames, up to max_hp.
				if (Common.FrameCount % TimeRegainHP_Speed == 0) {	
					Heal_Effect(TimeRegainHP);
					Parameter.myParameter.parameter.setBallStatus(_ballStatus);
				}
			}
		}
		
		/// <summary>
		/// Keeps the ball from moving almost straight along either axis by pushing each component
		/// of the unit direction at least 0.3 away from zero. Example: (0.1, 0.995) becomes (0.4,
		/// 1.295). That vector is not normalized again, so the speed afterwards is about 1.36 ×
		/// BALL_VELOCITY.
		/// </summary>
		public void BallDirection(){
			Vector2 temp_velocity = _physicsBody.Velocity.Normalize();
			
			//直進時に強制的に角度を補正する
			if( temp_velocity.Y < 0.3f && temp_velocity.Y > 0){
				// A component of exactly 0 takes the negative branch and becomes -0.3.
				temp_velocity.Y = temp_velocity.Y + 0.3f;
			}else if(temp_velocity.Y > - 0.3f && temp_velocity.Y <= 0){
				temp_velocity.Y = temp_velocity.Y - 0.3f;
			}
			
			if( temp_velocity.X < 0.3f && temp_velocity.X > 0){
				temp_velocity.X = temp_velocity.X + 0.3f;
			}else if(temp_velocity.X > - 0.3f && temp_velocity.X <= 0){
				temp_velocity.X = temp_velocity.X - 0.3f;
			}
			_physicsBody.Velocity = temp_velocity * BALL_VELOCITY;
		}
		//------------------------------------------------------------------------------------------------------
		//driver code
		public BallCollition CollitionCheck (Bounds2 brick_bound, ref bool[] _flag)
		{
			// Probes sit a quarter of the ball's height or width from its centre (15 pixels for
			// the 60-pixel ball). They are tested in the order up, down, right, left, and the
			// first probe inside the brick whose flag is still clear decides the side.
			Bounds2 ball_bound = returnBound2 ();
			//if true,intersecting.
			if (!brick_bound.Intersection (ball_bound).IsEmpty ()) {
				//UP 
				if (brick_bound.IsInside (ball_bound.Center + new Vector2 (0.0f, ((ball_bound.Max.Y - ball_bound.Min.Y) / 4.0f))) && !_flag [UP_FLAG]) {
					// Both vertical flags latch together, so further vertical hits are ignored
					// until the flags are reset; horizontal hits can still register.
					_flag [UP_FLAG] = true;
					_flag [DOWN_FLAG] = true;
					
					// Stamps the hit time that the reset branch below compares against.
					collition_timing = Director.Instance.DirectorTime;
					
					return BallCollition.Up;
				} else if (brick_bound.IsInside (ball_bound.Center - new Vector2 (0.0f, ((ball_bound.Max.Y - ball_bound.Min.Y) / 4.0f))) && !_flag [DOWN_FLAG]) {
					//DOWN
					_flag [UP_FLAG] = true;
					_flag [DOWN_FLAG] = true;
					
					collition_timing = Director.Instance.DirectorTime;

					return BallCollition.Down;
				} else if (brick_bound.IsInside (ball_bound.Center + new Vector2 ((ball_bound.Max.X - ball_bound.Min.X) / 4.0f, 0.0f)) && !_flag [RIGHT_FLAG]) {
					//RIGHT
					_flag [RIGHT_FLAG] = true;
					_flag [LEFT_FLAG] = true;
					
					collition_timing = Director.Instance.DirectorTime;

					return BallCollition.Right;
				} else if (brick_bound.IsInside (ball_bound.Center - new Vector2 ((ball_bound.Max.X - ball_bound.Min.X) / 4.0f, 0.0f)) && !_flag [LEFT_FLAG]) {
					//LEFT
					_flag [RIGHT_FLAG] = true;
					_flag [LEFT_FLAG] = true;
					
					collition_timing = Director.Instance.DirectorTime;
					
					return BallCollition.Left;
				}
			} else {

				//少し余裕を持って初期化
				if (Director.Instance.DirectorTime >= collition_timing + collition_dead_zone) {	
					// Flags clear only when the ball no longer overlaps this bound and 0.15 s have
					// passed since the last hit.
					_flag [UP_FLAG] = false;
					_flag [DOWN_FLAG] = false;
					_flag [RIGHT_FLAG] = false;
					_flag [LEFT_FLAG] = false;

				}
			}

			// Also returned when the ball overlaps the brick but every matching probe is already
			// latched.
			return BallCollition.None;
		}
	
		//方向転換。
		public void Collition (BallCollition collition)
		{
			// Each side forces the sign of the matching velocity component instead of flipping it:
			// a hit on Up always makes Y negative, even if Y was already negative, so a repeated
			// call cannot turn the ball back into the brick.
			Vector2 temp_velocity = _physicsBody.Velocity.Normalize();
			
			if (collition == BallCollition.Up) {
				if (BrickFlag [UP_FLAG] || EnemyFlag [UP_FLAG]) {
					temp_velocity = new Vector2 (temp_velocity.X, -FMath.Abs (temp_velocity.Y));
				}
			} else if (collition == BallCollition.Down) {
				if (BrickFlag [DOWN_FLAG] || EnemyFlag [DOWN_FLAG]) {
					temp_velocity = new Vector2 (temp_velocity.X, FMath.Abs (temp_velocity.Y));
				}
			} else if (collition == BallCollition.Left) {
				if (BrickFlag [LEFT_FLAG] || EnemyFlag [LEFT_FLAG]) {
					temp_velocity = new Vector2 (FMath.Abs (temp_velocity.X), temp_velocity.Y);
				}
			} else if (collition == BallCollition.Right) {
				if (BrickFlag [RIGHT_FLAG] || EnemyFlag [RIGHT_FLAG]) {
					temp_velocity = new Vector2 (-FMath.Abs (temp_velocity.X), temp_velocity.Y);
				}
			}
			// The direction is rescaled to BALL_VELOCITY, so any speed the physics step added or
			// removed is discarded here.
			_physicsBody.Velocity = temp_velocity * BALL_VELOCITY;

		}
		//------------------------------------------------------------------------------------------------------
		
		public Bounds2 returnBound2 ()
		{
			
			Bounds2 temp_ball_bound;
			Vector2 temp_ball_Left_Under;
			Vector2 temp_ball_Right_Upper;
			
			// Centre-based box built from Position and Scale, matching the centred Pivot.
			temp_ball_Left_Under = new Vector2 (Position.X - Scale.X / 2.0f, Position.Y - Scale.Y / 2.0f);
			temp_ball_Right_Upper = new Vector2 (Position.X + Scale.X / 2.0f, Position.Y + Scale.Y / 2.0f);
			
			temp_ball_bound = new Bounds2 (temp_ball_Left_Under, temp_ball_Right_Upper);
			
			
			return temp_ball_bound;
		}
		
		//---------------------------------------------------------------------------
		//HP回復スキル（割合）
		public void Heal_Effect (float percent)
		{
			//get params.
			_ballStatus.HP += (int)(max_hp * percent);
			
			//not over HP.
			if (_ballStatus.HP > max_hp) {
				// Percent is a fraction of max_hp: with max 200 and 0.1, HP rises by 20 and is
				// clipped to 200.
				_ballStatus.HP = max_hp;
			}

		}
		
		//HP回復
		public void Heal_Effect (int hp_point)
		{
			//get params.
			_ballStatus.HP += hp_point;
			
			//not over max HP.
			if (_ballStatus.HP > max_hp) {
				_ballStatus.HP = max_hp;
			} else if (_ballStatus.HP <= 0) {
				// Negative amounts can lower HP but never below 1; HP 5 healed by -10 ends at 1.
				_ballStatus.HP = 1;
			}
			
			// Pushes the updated status copy to Parameter so other readers see the new HP.
			Parameter.myParameter.parameter.setBallStatus(_ballStatus);
		}
		
		
		//返す
		public Parameter.PlayerInformation.BallStatus returnJobStatus ()
		{
			// Returns the ball's current status as held in _ballStatus.
			return _ballStatus;
		}
		
		public void Set_ExtraMode_HP(int hp){
			// HP is set directly, with no clamp against max_hp.
			this._ballStatus.HP = hp;
			
			Parameter.myParameter.Instance.setBallStatus(_ballStatus);
		}
		
		//電子パネルダメージ
		public void ElectronicPaddleDamage ()
		{
			//固定。
			_ballStatus.HP -= 10;	
			// Subtracts a fixed 10 HP without a floor, then restarts invincibility so the ball is
			// pinned to the paddle for Invincible_Time_Interval seconds.
			Parameter.myParameter.Instance.setBallStatus(_ballStatus);
	
			//無敵起動。
			Invincible_Time = (float)Director.Instance.CurrentScene.SceneTime;
		}
		
		//スキル時HP上昇
		public void Skill_MAX_HP(float percent){
			
			// Scales current HP by (1 + percent): HP 80 with 0.5 gives 120.
			_ballStatus.HP = (int)(this._ballStatus.HP * percent + this._ballStatus.HP);
			// The new maximum is the scaled current HP, so HP 50 of 100 raised by 0.5 leaves both
			// HP and max at 75.
			max_hp = this._ballStatus.HP;
			
			Parameter.myParameter.Instance.setBallStatus(_ballStatus);
		}
		
		
		//スキル時攻撃力上昇
		public void Skill_MonsterBreaker(int NewAtk){
			_ballStatus.ATK = NewAtk;
			
			Parameter.myParameter.Instance.setBallStatus(_ballStatus);
		}
		
		public void Skill_TimeRegainHP(float percent, int speed){
			TimeRegainHPflag = true;
			
			// The fraction is turned into whole points per tick, so 0.5 gives 5 HP and anything
			// under 0.1 gives 0.
			TimeRegainHP = (int)(10.0f * percent);
			TimeRegainHP_Speed = speed;
		}
		
		public override void OnExit ()
		{
			base.OnExit();
			
			// Removes and cleans up the shadow that Update inserted into the scene.
			Director.Instance.CurrentScene.RemoveChild(_shadow, true);
			_shadow.Cleanup();
			
			_shadow = null;
		}

	}
	
	/// <summary>
	/// Brick sprite that can walk a waypoint route, takes damage through BrickVariation and, during
	/// Cleanup, pays out its rewards.
	/// </summary>
	public class Brick : SpriteTile
	{
		/// <summary>
		/// Values 1 to 4 double as a column index (value − 1) into BrickHP_Ratio.
		/// </summary>
		public enum BrickType
		{
			Level1 = 1,
			Level2 = 2,
			Level3 = 3,
			Level4 = 4,
			Bomb = 5,
			Key = 6,
		}
		
		public Brick.BrickType _type;	//1レベル段目、2レベル段目、3レベル段目、4レベル段目
		
		//type
		public Brick (Brick.BrickType type, Vector2i[] moveRoute, List<Item> item)
		{
			// Grid waypoints are converted to pixels before the move starts; the route needs at
			// least one point, because its first entry gives the start position.
			_item = item;
			_type = type;
			Gold = Parameter.myParameter.parameter.get_GoldValue(_type);
			
			//マップ補正
			Vector2[] temp_moveRoute = new Vector2[moveRoute.Length];
			for (int i = 0; i < moveRoute.Length; i++) {
				// Flips the row so map rows counting down become screen Y counting up. Example:
				// map length 20, adjustment (1, 0) and point (3, 5) give (4, 15) × 30 = (120,
				// 450).
				temp_moveRoute[i] = new Vector2(moveRoute[i].X + mapAdjustment.X,
												Parameter.myParameter.Instance.getMapLength() - moveRoute[i].Y + mapAdjustment.Y) * 30.0f;	
			}
			_moveRoute = temp_moveRoute;
			
			
			// BrickInit needs _type already set; BrickMove then starts from waypoint 0.
			BrickInit(_moveRoute[0]);
			
			BrickMove(_moveRoute);
		}
		
		
		public Brick(Brick.BrickType type, Vector2[] moveRoute, List<Item> item){
			// Bricks built from a pixel route never drop an item in Cleanup.
			itemGenerateFlag = false;
			
			_item = item;
			_type = type;
			Gold = Parameter.myParameter.parameter.get_GoldValue(_type);
			
			_moveRoute = moveRoute;
			
			BrickInit(_moveRoute[0]);
			
			BrickMove(_moveRoute);
		}	
		
		/// <summary>
		/// Field initializers run before any constructor body, so this adjustment is ready when the
		/// grid constructors use it.
		/// </summary>
		Vector2 mapAdjustment = Parameter.myParameter.Instance.get_mapAdjustment();
		
		public Brick (Brick.BrickType type, Vector2[] moveRoute, Vector2i brickStageMapPosition, List<Item> item, Parameter.ThrowBrickAreaFunction throwBrick)
		{
			// A brick with a throw-area function reports its map position to that function when it
			// is cleaned up.
			_throwBrick = throwBrick;
			_item = item;
			_brickStageMapPosition = brickStageMapPosition;
			_type = type;
			Gold = Parameter.myParameter.parameter.get_GoldValue(_type);
			
			_moveRoute = moveRoute;
			
			BrickInit(_moveRoute[0]);
			
			BrickMove(_moveRoute);
		}
		
		public Brick (Brick.BrickType type, Vector2i brickStageMapPosition, List<Item> item, Parameter.ThrowBrickAreaFunction throwBrick)
		{
			_throwBrick = throwBrick;
			_item = item;
			_brickStageMapPosition = brickStageMapPosition;
			_type = type;
			Gold = Parameter.myParameter.parameter.get_GoldValue(_type);
			
			
			//マップ補正
			Vector2 temp_brickStageMapPosition = new Vector2(brickStageMapPosition.X + mapAdjustment.X,
															Parameter.myParameter.Instance.getMapLength() - brickStageMapPosition.Y + mapAdjustment.Y) * 30.0f;
			
			// No route is started, so MoveFlag stays false and the brick sits still.
			BrickInit(temp_brickStageMapPosition);
		}
		
		
		//back row.
		public Brick (Brick.BrickType type, Vector2i brickStageMapPosition, List<Item> item)
		{
			// This constructor starts no route either, so the brick stays at its converted grid
			// position.
			MoveFlag = false;
			
			_item = item;
			_brickStageMapPosition = brickStageMapPosition;
			_type = type;
			Gold = Parameter.myParameter.parameter.get_GoldValue(_type);
			
			
			//マップ補正
			Vector2 temp_brickStageMapPosition = new Vector2(brickStageMapPosition.X + mapAdjustment.X,
															Parameter.myParameter.Instance.getMapLength() - brickStageMapPosition.Y + mapAdjustment.Y) * 30.0f;
			
			BrickInit(temp_brickStageMapPosition);
		}
		
				
		/// <summary>
		/// Created on the first Update and removed in Cleanup.
		/// </summary>
		protected Shadow _shadow;
		
		
		//initail config part.
		public void BrickInit (Vector2 brickPosition)
		{
			// Bomb and Key bricks are 60x60, have 1 HP and sit 15 pixels higher; level bricks are
			// 60x30 and take their HP from the table row of the current map search.
			if (_type == BrickType.Bomb) {
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.BrickBomb);
				
				BrickHP = 1;
				Position = brickPosition + new Vector2 (0, 15);
				Scale = _anotherObjectSize * 30.0f;
			} else if (_type == BrickType.Key) {
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.BrickKey);

				BrickHP = 1;
				Position = brickPosition + new Vector2 (0, 15);
				Scale = _anotherObjectSize * 30.0f;
			} else{
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Brick);

				
				if (_type == BrickType.Level1) {
					TileIndex1D = 0;
				} else if (_type == BrickType.Level2) {
					TileIndex1D = 1;
				} else if (_type == BrickType.Level3) {
					TileIndex1D = 2;
				} else if (_type == BrickType.Level4) {
					TileIndex1D = 3;
				}
				
				//load HP from DB
				int _stage_search = (int)Parameter.myParameter.parameter.get_mapSearch();
				// Row is the stage index and column is the level minus one, so Level3 reads column
				// 2.
				BrickHP = Parameter.myParameter.parameter.BrickHP_Ratio [_stage_search, ((int)_type) - 1];
				
				Position = brickPosition;
				Scale = _brickSize * 30.0f;	//60 -> 30
			}
			
			Pivot = new Vector2(0.5f, 0.5f);
			
			// Every brick updates each frame even when MoveFlag is false, so the shadow and
			// blinking still run.
			Scheduler.Instance.ScheduleUpdateForTarget (this, 0, false);
			
		}
		
		
		//update...
		public bool itemGenerateFlag = true;
		/// <summary>
		/// Set by BrickMove and cleared when the last waypoint is reached.
		/// </summary>
		public bool MoveFlag = false;
		
		/// <summary>
		/// Index of the waypoint being approached; point_now is the one last reached.
		/// </summary>
		int next_point = 0;
		
		bool shadow_flag = true;
		
		/// <summary>
		/// Each frame, in order: create the shadow once, run any blink, then step along the route.
		/// </summary>
		public override void Update (float dt)
		{
			base.Update(dt);
			if (shadow_flag) {
				_shadow = new Shadow (this);
				Director.Instance.CurrentScene.Children.Insert (1, _shadow);
				shadow_flag = false;
			}
			
			//明滅処理
			if (BlingFlag) {
				// A blink starts at 180 degrees and drops 30 per frame, so it lasts six frames
				// (150 down to 0).
				if(_blingTime <= 0){
					_blingTime = 180;
				}
				_blingTime -= 30; //0 ->180
				
				//sin wave
				float ratio = FMath.Abs(FMath.Sin(FMath.Radians(_blingTime))) * 1.5f;
				
				// Brightens by up to 1.5 (colour 2.5 at 90 degrees); the final frame at 0 degrees
				// gives ratio 0, which restores Vector4.One.
				Color = Vector4.One + Vector4.One * ratio;
				
				if(_blingTime <= 0){
					BlingFlag = false;
				}
			}
			
			if (MoveFlag) {
				float distance;
				// Bomb and Key positions carry the +15 pixel offset, so their target is offset the
				// same way.
				if((_type == BrickType.Bomb) || (_type == BrickType.Key)){
					distance = Position.Distance (new Vector2(_moveRoute [next_point].X, _moveRoute [next_point].Y + 15.0f));

				}else{
					distance = Position.Distance (_moveRoute [next_point]);
				}
				
				if(distance <= 3.0f){
					 
					//移動終了処理。
					if ((next_point + 1) >= _moveRoute.Length) {
						// The last waypoint is reached: snap onto it and stop moving.
						MoveFlag = false;
						
						if((_type == BrickType.Bomb) || (_type == BrickType.Key)){
							Position = _moveRoute [next_point];
							Position += new Vector2(0, 15);
						}else{
							Position = _moveRoute [next_point];
						}

					//移動。
					} else {
						// Snapping to the waypoint stops small errors in the 2-pixel steps from
						// building up over a long route.
						Position = _moveRoute [next_point];
						if ((_type == BrickType.Bomb) || (_type == BrickType.Key)) Position += new Vector2(0, 15);
						
						point_now++;
						SearchNextPosition ();
					}
				}else{
					// Moves 2 pixels per frame in direction _moveDirection; the 3-pixel arrival
					// radius is larger than one step, so the brick cannot overshoot the target
					// indefinitely.
					Position += _moveDirection * 2.0f;
				}
			}
		}
		
		/// <summary>
		/// Unit direction of the current segment, scaled only in the ratio overload of BrickMove.
		/// </summary>
		Vector2 _moveDirection = new Vector2(0, 0);
		
		/// <summary>
		/// Starts or restarts a route from waypoint 0 and aims at the next point.
		/// </summary>
		public void BrickMove (Vector2[] moveRoute)
		{	
			
			MoveFlag = true;
			point_now = 0;
			_moveRoute = moveRoute;
			SearchNextPosition ();
		}
		
		public void BrickMove (Vector2[] moveRoute, float ratio)
		{	
			
			MoveFlag = true;
			point_now = 0;
			_moveRoute = moveRoute;
			
			
			SearchNextPosition ();
			
			// Only the first segment is scaled: SearchNextPosition later replaces the direction
			// with a unit vector, so a ratio of 1.5 gives 3 pixels per frame until the first
			// waypoint.
			_moveDirection *= ratio;
		}
		
		/// <summary>
		/// Waypoints in pixels.
		/// </summary>
		Vector2[] _moveRoute;
		int point_now = 0;
		/// <summary>
		/// Trace for a 3-point route: the start aims 0→1; at point 1, next_point becomes 2; at
		/// point 2, next_point + 1 = 3 reaches the length and Update stops. A 1-point route leaves
		/// the direction at zero and stops at once.
		/// </summary>
		void SearchNextPosition ()
		{
			if ((next_point + 1) < _moveRoute.Length) {
				next_point = (point_now + 1) % _moveRoute.Length;
				
				_moveDirection = (_moveRoute [next_point] - _moveRoute [point_now]).Normalize ();
			}
		}
		
		
		//get brick point.
		Vector2i _brickStageMapPosition = new Vector2i();
		/// <summary>
		/// Returns the grid cell passed at construction, or (0, 0) for bricks built from a route.
		/// </summary>
		public Vector2i returnbrickStageMapPosition ()
		{
			return _brickStageMapPosition;
		}
		
		//変動系
		//被ダメ処理。
		public void BrickVariation (int deduct)
		{
			// No clamp; HP can go negative, and return_Death_or_Alive treats anything at or below
			// 0 as destroyed.
			BrickHP -= deduct;
		}
		
		
		
		/// <summary>
		/// Set by BrickInit from the type and the table, then reduced by BrickVariation.
		/// </summary>
		int BrickHP = 0;
		int Gold = 0;
		
		
		
		/// <summary>
		/// Chooses the damage tile from the type and remaining HP; at HP 0 or below no case matches
		/// and the tile is left as it was.
		/// </summary>
		public void OutsideCheck ()
		{
			switch (_type) {
			case BrickType.Level1:
				TileIndex2D = new Vector2i (1, 0);
				break;
			
			case BrickType.Level2:
				if (BrickHP >= 2) {
					TileIndex2D = new Vector2i (1, 1);
				} else if (BrickHP == 1) {
					TileIndex2D = new Vector2i (1, 0);
				}
				break;
			case BrickType.Level3:
				if (BrickHP >= 3) {
					TileIndex2D = new Vector2i (1, 3);
				} else if (BrickHP == 2) {
					TileIndex2D = new Vector2i (1, 2);
				} else if (BrickHP == 1) {
					TileIndex2D = new Vector2i (1, 0);
				}
				break;
			case BrickType.Level4:
				if (BrickHP >= 4) {
					TileIndex2D = new Vector2i (0, 3);
				} else if (BrickHP == 3) {
					TileIndex2D = new Vector2i (0, 2);
				} else if (BrickHP == 2) {
					TileIndex2D = new Vector2i (0, 1);
				} else if (BrickHP == 1) {
					TileIndex2D = new Vector2i (0, 0);
				}
				break;
			
			case BrickType.Bomb:
				
				break;
			
			case BrickType.Key:
				
				
				break;
			
			// Only reached for a value outside the declared enum members.
			default:
				System.Console.WriteLine ("brick type is not exist");
				break;
			
			}
			
		}
		
		
		List<Item> _item = new List<Item> ();
		
		Vector2 _brickSize = new Vector2 (2.0f, 1.0f);
		/// <summary>
		/// Bomb and Key size in 30-pixel units; _brickSize is the 2x1 level brick.
		/// </summary>
		Vector2 _anotherObjectSize = new Vector2 (2.0f, 2.0f);
		
		/// <summary>
		/// Centre-based bounds used for the ball's CollitionCheck.
		/// </summary>
		public Bounds2 returnBound2 ()
		{
			
			Bounds2 temp_brick_bound;
			Vector2 tempLeftUnder;
			Vector2 tempRightUpper;
			
			tempLeftUnder = new Vector2 (Position.X - Scale.X / 2.0f, Position.Y - Scale.Y / 2.0f);
			tempRightUpper = new Vector2 (Position.X + Scale.X / 2.0f, Position.Y + Scale.Y / 2.0f);
			
			temp_brick_bound = new Bounds2 (tempLeftUnder, tempRightUpper);
			
			
			return temp_brick_bound;
		}
		
		
		//引数渡しじゃなくて、残りは戻り値で渡す
		public Bounds2 returnBombBound2 ()
		{
			
			Bounds2 temp_brick_bound;
			Vector2 tempLeftUnder;
			Vector2 tempRightUpper;
			
			// Reaches a full Scale on each side, so a 60x60 bomb covers a 120x120 area: twice the
			// size of returnBound2.
			tempLeftUnder = new Vector2 (Position.X - Scale.X * 1.0f, Position.Y - Scale.Y * 1.0f);
			tempRightUpper = new Vector2 (Position.X + Scale.X * 1.0f, Position.Y + Scale.Y * 1.0f);
			
			temp_brick_bound = new Bounds2 (tempLeftUnder, tempRightUpper);
			
			
			return temp_brick_bound;
		}
		
		/// <summary>
		/// True when the brick's HP is zero or lower.
		/// </summary>
		public bool return_Death_or_Alive ()
		{
			int returnValue;
			if (BrickHP > 0) {
				returnValue = 0;
			} else {
				returnValue = 1;
			}
			//削除フラグを返す
			return returnValue == 1;
		}
		
		/// <summary>
		/// Null for bricks that were not given a throw-area function; Cleanup checks this before
		/// notifying.
		/// </summary>
		Parameter.ThrowBrickAreaFunction _throwBrick = null;
		
		public bool BlingFlag = false;
		int _blingTime = 0;
		
		/// <summary>
		/// Removes the shadow, then pays gold for a destroyed brick, notifies the throw area and
		/// may drop an item.
		/// </summary>
		public override void Cleanup ()
		{
			base.Cleanup();
			
			Director.Instance.CurrentScene.RemoveChild(_shadow, true);
			_shadow = null;
			
			// Gold is paid only when the brick was destroyed, not when it was simply removed.
			if (BrickHP <= 0) {
				Parameter.myParameter.parameter.set_Gold_plus (Gold);
			}
			
			// Called on every cleanup, whether the brick was destroyed or not.
			if (_throwBrick == null) {
			} else {
				this._throwBrick.ThrowFlagChange(_brickStageMapPosition);
			}


			if (itemGenerateFlag) {
				//item随伴処理

				if (BrickHP <= 0) {
					// Cleared before the roll so a second Cleanup cannot drop another item.
					itemGenerateFlag = false;

					//Random class
					Random temp_random = new Random ();
					// Rolls 1 to 99; with a 30% setting, rolls 1 to 30 drop, which is 30 chances
					// in 99.
					int temp_prob = temp_random.Next (1, 100);

					//from DB
					int _item_prob = Parameter.myParameter.parameter.get_Brick_Item_Probability ();	//アイテムドロップ確率(XX%)

					// The item spawns at the brick's position and is tracked both in the shared
					// list and as a scene child.
					if (_item_prob >= temp_prob) {
						//accidently
						Item temp_item = new Item (this.Position, false);
						_item.Add (temp_item);
						Director.Instance.CurrentScene.AddChild (temp_item);
					} else {
						//default
					}
				}

			}
		}
	

		/// <summary>
		/// Keeps only the base OnExit behaviour.
		/// </summary>
		public override void OnExit ()
		{
			base.OnExit ();
			
		}
	

	}
	
	/// <summary>
	/// Animated paddle sprite whose position is taken from a PhysicsBody every frame.
	/// </summary>
	public class ElectronicPaddle : SpriteTile
	{
		
		PhysicsBody _physicsBody;
		
		public ElectronicPaddle (Vector2 position, PhysicsBody physicsBody)
		{
			
			_physicsBody = physicsBody;
			
			TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.ElectronicPaddle);
			
			//スプライト
			Position = position;
			// Scale is the pixel size of one tile, from texture size divided by the tile count.
			Scale = new Vector2 (TextureInfo.TextureSizef.X / TextureInfo.NumTiles.X, TextureInfo.TextureSizef.Y / TextureInfo.NumTiles.Y);	//(50, 10) 5倍
			Pivot = new Vector2 (0.5f, 0.5f);
			
			Scheduler.Instance.ScheduleUpdateForTarget (this, 0, false);
		}
		
		public override void Update (float dt)
		{
			base.Update(dt);
			//モーションカウント
			if (Common.FrameCount % 5 == 0) {
				// Toggles between the 2 tiles every 5 frames.
				TileIndex1D = (TileIndex1D + 1) % 2;		//2テクスチャ
			}
			
			// Adds 0.75 physics units (37.5 pixels after the ×50 conversion) above the body's
			// position.
			Position = new Vector2 (_physicsBody.Position.X, _physicsBody.Position.Y + 0.75f) * 50.0f;
		}
	}
}
