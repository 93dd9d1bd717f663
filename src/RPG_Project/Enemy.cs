/*
 * Moves an enemy sprite along a list of grid waypoints. The constructor picks a texture by monster
 * type. OnEnter converts the path from grid cells to pixels and schedules Update. Update then runs
 * the flash, creates the shadow once, steps toward the next waypoint and cycles animation tiles.
 * Hits go through monsterDamage and are reported once by get_crush_flag. Cleanup grants gold and
 * maybe an item, then restores the grid path and starting HP so the same EnemyInformation can
 * enter again.
 */
using System;
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Parameter;
using RPG_Project;

namespace RPG_Project
{
	public class Enemy : SpriteTile
	{
		protected EnemyInformation _enemyInfo;          // copy from parameter.cs
		
		protected int point_now = 0;                    // path's position
		/// <summary>
		/// Unit vector from the current waypoint to the next, set by SearchNextPosition; EnemyMove
		/// adds it times speed_ratio each frame.
		/// </summary>
		protected Vector2 distance;        				// to next path

		protected float _distanceSpeed = 0.5f;         
		protected float _totalDistance = 0;
		
		protected int spriteTileTotal = 0;              // 2013.6.19
		
		public bool StopFlag = false;                   // 終點停止
		public bool LoopFlag = true;                    // 終點回到起點
		public bool RotateFlag = true;                  // 是否旋轉

		public bool BlingFlag = false;                  // 是否閃爍
		protected int _blingTime = 0;                   // 閃爍的時間

		public bool TileAnimationFlag = true;           // SpriteTile動畫
		
		private List<Item> _item;
		
		private int default_HP;                         // 預設HP
		
		private bool crush_flag = false;                // 碰撞flag

		/// <summary>
		/// Grid coordinates of the last route passed to PositionCorrect; Cleanup writes them back
		/// into enemy_path.
		/// </summary>
		private Vector2[] route_save;                   // save old Route
		
		protected Shadow _shadow;                       // 影子
		private bool shadow_flag = true;                // 是否產生影子
		
		public Enemy() 
		{
		}
		
		public Enemy(EnemyInformation enemyInfo, List<Item> item)
		{
			_enemyInfo = enemyInfo;           // enemyInfo
			_item = item;


			// TextureInfo
			if(_enemyInfo.enemyStatus.monsterType == EnemyInformation.MonsterType.m01)
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.m01);
			else if(_enemyInfo.enemyStatus.monsterType == EnemyInformation.MonsterType.m02)
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.m02);
			else if(_enemyInfo.enemyStatus.monsterType == EnemyInformation.MonsterType.m03)
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.m03);
			else if(_enemyInfo.enemyStatus.monsterType == EnemyInformation.MonsterType.m04)
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.m04);
			else if(_enemyInfo.enemyStatus.monsterType == EnemyInformation.MonsterType.Boss_A)
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Boss_A);
			else if(_enemyInfo.enemyStatus.monsterType == EnemyInformation.MonsterType.Boss_C)
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Boss_C);
			else if(_enemyInfo.enemyStatus.monsterType == EnemyInformation.MonsterType.Boss_E)
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Boss_E);
			else if(_enemyInfo.enemyStatus.monsterType == EnemyInformation.MonsterType.Boss_D)
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Boss_D);
			else if(_enemyInfo.enemyStatus.monsterType == EnemyInformation.MonsterType.Boss_B)
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Boss_B);
			else if(_enemyInfo.enemyStatus.monsterType == EnemyInformation.MonsterType.Boss_F)
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Boss_F);
			else if(_enemyInfo.enemyStatus.monsterType == EnemyInformation.MonsterType.Boss_G)
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Boss_G);
			else
				Console.WriteLine("Error! no texture");

		}
	
		/// <summary>
		/// The path must be in pixels before Position is read from it. A one-point path never gets
		/// a direction, so the enemy stays on that point. Scale is one tile of the sheet: a 256x64
		/// texture with 4x1 tiles gives 64x64.
		/// </summary>
		public override void OnEnter()
		{
			base.OnEnter();

			//路徑座標校正
			_enemyInfo.enemy_path = PositionCorrect(_enemyInfo.enemy_path);

			// Set path characteristic
			if (_enemyInfo.enemy_path.Length > 1)
				SearchNextPosition();

			
			// set current node position
			Position = _enemyInfo.enemy_path[point_now];
			
			// Tile2D
			spriteTileTotal = TextureInfo.NumTiles.X * TextureInfo.NumTiles.Y;
			
			// set scale
			Scale = new Vector2(TextureInfo.TextureSizef.X / TextureInfo.NumTiles.X, TextureInfo.TextureSizef.Y / TextureInfo.NumTiles.Y);
			
			// set pivot
			Pivot = new Vector2(0.5f, 0.5f);

			// Call Update function
			Scheduler.Instance.ScheduleUpdateForTarget(this, 0, false);
		}

		// Update function in every frame
		public override void Update( float dt )
		{
			// Runs even while stopped, so the flash and the first-frame shadow do not depend on
			// movement.
			BlingCheckAndShadow();
			
			// 開始移動
			if(!StopFlag)
			{
				if (_enemyInfo.enemy_path.Length > 1)
					EnemyMove();
			}
			
			// 更換貼圖動畫
			if(TileAnimationFlag)
			{
				// Advances one tile every 30 frames and wraps at spriteTileTotal, which OnEnter
				// sets before it schedules Update.
				if(Common.FrameCount%30 == 0)
					TileIndex1D = (TileIndex1D + 1) % spriteTileTotal;
			}
		}
		
		/// <summary>
		/// A flash starts at 180 and drops 30 per call, so it lasts six frames. At 150 the factor
		/// is abs(sin 150°) * 1.5 = 0.75, so each channel becomes 1.75. At 0 Color is back to
		/// Vector4.One and BlingFlag clears. The shadow is created on the first call only and
		/// inserted at index 1 of the current scene's children.
		/// </summary>
		protected void BlingCheckAndShadow()
		{
			// 閃爍時間
			if(BlingFlag)
			{
				if(!(_blingTime > 0))
					_blingTime = 3 * 60;
	
				_blingTime -= 30;
				
				float newcolor = FMath.Abs(FMath.Sin(FMath.Radians(_blingTime))) * 1.5f;
				Color = Vector4.One + Vector4.One * newcolor;
				
				if(!(_blingTime > 0))
					BlingFlag = false;
			}
			
			if(shadow_flag)
			{
				_shadow = new Shadow(this, _enemyInfo);
				Director.Instance.CurrentScene.Children.Insert(1, _shadow);
				shadow_flag = false;
			}
		}
		
		private float speed_ratio = 1;
		public void setSpeedRatio(float new_speed){
			speed_ratio = new_speed;
		}

		/// <summary>
		/// Restarts at the first node of new_route. The array is converted to pixels in place, and
		/// its grid values replace route_save.
		/// </summary>
		public void ChangeRoute(Vector2[] new_route)
		{
			new_route = PositionCorrect(new_route);
			
			StopFlag = false;
			point_now = 0;
			_enemyInfo.enemy_path = new_route;

			// restart from the first node of the new route
			if (_enemyInfo.enemy_path.Length > 0)
				Position = _enemyInfo.enemy_path[point_now];
			if (_enemyInfo.enemy_path.Length > 1)
				SearchNextPosition();
		}
		
		/// <summary>
		/// Converts grid cells to the pixel centres of 30-unit blocks with the Y axis flipped,
		/// writing into the passed array and returning it. With mapLength 20, cell (2, 3) becomes
		/// (2.5, 15.5) * 30 = (75, 465). It also records the current HP as default_HP for Cleanup.
		/// </summary>
		public Vector2[] PositionCorrect(Vector2[] new_route)
		{
			int mapLength = myParameter.parameter.getMapLength();		// if input inValue, get valid value
			
			default_HP = _enemyInfo.enemyStatus.HP;
	
			route_save = new Vector2[new_route.Length];
			for (int i = 0; i < new_route.Length; i++) {
				// save old route
				route_save[i] = new Vector2(new_route[i].X, new_route[i].Y);
	
				// correct every path to middle of every block, scale 30 is the size of a block
				new_route[i] = new Vector2(new_route[i].X + 0.5f, mapLength - 1.5f - new_route[i].Y) * 30;
				
			}
			return new_route;
		}
		
		public void EnemyMove()
		{
			int next_point = (point_now + 1) % _enemyInfo.enemy_path.Length;
			_totalDistance = Position.Distance(_enemyInfo.enemy_path[next_point]);

			// Within one pixel the enemy snaps onto the waypoint, so the fractional steps cannot
			// drift past it.
			if(_totalDistance <= 1) {
				Position = _enemyInfo.enemy_path[next_point];

				// For a three-point path without looping, reaching index 1 moves point_now from 0
				// to 1 (0 + 2 < 3). Reaching index 2 sets StopFlag, since 1 + 2 < 3 fails, and
				// point_now stays 1.
				if (LoopFlag || point_now + 2 < _enemyInfo.enemy_path.Length)
				{
					point_now = (point_now + 1) % _enemyInfo.enemy_path.Length;
				}
				else 
				{
					StopFlag = true;
					// if end of the path, call once to ensure the raoad have reached precisely
				}
				SearchNextPosition();
			}
			else {
				Position += distance * speed_ratio;
			}
		}
		
		/// <summary>
		/// Converts the pixel position back to array indices. With mapLength 20 and Position (75,
		/// 465), posNow is (2.5, 15.5), so a normal monster gets (0, 20 - 17) = (0, 3). Every type
		/// from Boss_A upward counts as a boss, so the enum's order matters.
		/// </summary>
		public Vector2i getArrayPosition(){
			int mapLength = myParameter.parameter.getMapLength();
			
			// actually, this correction should do in Draw(), but there is an efficiency
			Vector2 correct_to_array = new Vector2(2.5f, 1.5f);
			
			if (_enemyInfo.enemyStatus.monsterType == EnemyInformation.MonsterType.Boss_D || _enemyInfo.enemyStatus.monsterType == EnemyInformation.MonsterType.Boss_G) {
				correct_to_array += new Vector2(3, 1);		//  this correction is for two scale-3x3 monster
			} else if (_enemyInfo.enemyStatus.monsterType >= EnemyInformation.MonsterType.Boss_A) {	// boss初始位置不同
				correct_to_array += new Vector2(1, 1);		//  this correction is for scale-3x3 monster
			}
			
			Vector2 posNow = Position / 30;
			
			Vector2i position_to_array = new Vector2i((int)( posNow.X - correct_to_array.X ), mapLength - (int)( posNow.Y + correct_to_array.Y));
			return position_to_array;
		}
		
		private void SearchNextPosition() {
			int next_point = (point_now + 1) % _enemyInfo.enemy_path.Length;
			// Normalised so the step length depends only on speed_ratio, not on how far apart the
			// waypoints are.
			distance = (_enemyInfo.enemy_path[next_point] - _enemyInfo.enemy_path[point_now]).Normalize();
			
			// Rotate Sprite
			if(RotateFlag)
			{
				Rotation = distance;

				// in Sprite, 0 radian is the right
				// Rotation must add 90 degree
				Rotate(FMath.Radians(90));
			}
		}
		
		public virtual EnemyInformation.EnemyStatus returnEnemyStatus()
		{
			return _enemyInfo.enemyStatus;
		}

		/// <summary>
		/// Sets crush_flag and subtracts ATK with no lower clamp, so HP can fall below zero, which
		/// Cleanup checks for item drops.
		/// </summary>
		public virtual EnemyInformation.EnemyStatus monsterDamage(PlayerInformation.BallStatus ballStatus){
			crush_flag = true;
			_enemyInfo.enemyStatus.HP -= ballStatus.ATK;
			return _enemyInfo.enemyStatus;
		}
		
		/// <summary>
		/// Read-and-clear: returns true once, however many hits came since the last call.
		/// </summary>
		public bool get_crush_flag()
		{
			if(crush_flag)
			{
				crush_flag = false;
				return true;	// clean up flag
			}
			// else
			return false;
		}
		
		// 取得Bound方法 (目前大部分使用scale作為bound) 
		public virtual Bounds2 returnBound2(){
			// Axis-aligned box of Position ± Scale/2 that matches the centre pivot and ignores
			// Rotation: Position (100, 200) with Scale (60, 60) gives (70, 170) to (130, 230).
			Bounds2 b2;
			Vector2 topLeft = new Vector2(Position.X - Scale.X/2.0f, Position.Y - Scale.Y/2.0f);	// (0, 0)
			Vector2 bottomRight = new Vector2(Position.X + Scale.X/2.0f, Position.Y + Scale.Y/2.0f);
			b2 = new Bounds2(topLeft, bottomRight);
			return b2;
		}
		
		/// <summary>
		/// Gold is granted when HP is zero or less, but only a non-boss whose HP went below zero
		/// can drop an item. rnd.Next(1, 100) yields 1 to 99, so a probability of 30 drops on 30 of
		/// 99 rolls. The route and HP are restored last.
		/// </summary>
		public override void Cleanup()
		{
			base.Cleanup();
			
			// 刪掉Shadow
			Director.Instance.CurrentScene.RemoveChild(_shadow, true);
			_shadow = null;
			
			// get Gold
			if(_enemyInfo.enemyStatus.HP <= 0)
				myParameter.parameter.set_Gold_plus(_enemyInfo.enemyStatus.Gold);

			// born item
			if(_enemyInfo.enemyStatus.monsterType < EnemyInformation.MonsterType.Boss_A)
			{
				Random rnd = new Random();
				// make normaly dead item, not dead by cheat item
				if(_enemyInfo.enemyStatus.HP < 0)
				{
					int rndPq = rnd.Next(1, 100);
					int item = myParameter.parameter.get_Enemy_Item_Probability();
					if(item >= rndPq)
					{
						Item newItem = new Item(Position, false);
						_item.Add(newItem);
						Director.Instance.CurrentScene.AddChild(newItem);
					}
				}
			}
			
			// recover route and HP
			_enemyInfo.enemy_path = route_save;
			_enemyInfo.enemyStatus.HP = default_HP;
		}
		
		public override void OnExit()
		{
			base.OnExit();
		}
	}
}
