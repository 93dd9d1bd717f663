/*
 * Keeps a paddle sprite in step with three physics bodies, a centre body and two side bodies. They
 * move together sideways and share a Y that is locked every frame. Physics units are pixels
 * divided by 50. Each Update checks three timed item effects, each started by writing the scene
 * time into itemStartTime. It then copies the body position to the sprite and to PaddlePos. The
 * effect flags and paddle_speed are static, so every instance shares them.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.Physics2D;
using RPG_Project;
using Parameter;

namespace RPG_Project
{
	public class Paddle : SpriteUV
	{
		/// <summary>
		/// Duration of each effect in SceneTime units, indexed by ITEM_FLAG.
		/// </summary>
		private float[] itemTime = {3, 3, 3};

		/// <summary>
		/// Zero means the effect was never started; otherwise it holds the SceneTime at which it
		/// began, so 12 keeps the effect on until 15.
		/// </summary>
		public float[] itemStartTime = {0, 0, 0};

		public enum ITEM_FLAG{
			ShortPaddleFlag,
			SlowFlag,
			PaddleUpFlag,
			END};
		
		public static float paddle_speed = myParameter.parameter.get_paddle_speed();
		public static bool paddle_slow_flag = false;
		public static bool paddle_up_flag = false;
		public static bool paddle_short_flag = false;
		
		public ITEM_FLAG _itemFlag = ITEM_FLAG.END;
		
		public static Vector2 PaddlePos = Vector2.Zero;
		
		private PhysicsBody _physicsBody;
		private PhysicsBody _physicsBody2;
		private PhysicsBody _physicsBody3;
		
		SkillClass _skillclass;
		
		public Paddle(PhysicsBody physicsBody, PhysicsBody physicsBody2, PhysicsBody physicsBody3, SkillClass skillclass)
		{
			// Set physics
			_physicsBody = physicsBody;
			_physicsBody2 = physicsBody2;
			_physicsBody3 = physicsBody3;
			
			_skillclass = skillclass;
			
			TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Paddle);
			
			// set scale
			Scale = new Vector2(RPG_Physics.PADDLEWIDTH, RPG_Physics.PADDLEHEIGHT);
			
			// set pivot
			Pivot = new Vector2(0.5f, 0.5f);
			
			Position = new Vector2(Director.Instance.GL.Context.GetViewport().Width / 2 - Scale.X / 2.0f,
			                       Director.Instance.GL.Context.GetViewport().Height - Scale.Y/2.0f-10);
			
			// Replaced on the first Update, since PaddleUp calls PhysicsMove every frame.
			_fixedY = _physicsBody.Position.Y;

			// Call Update function
			Scheduler.Instance.ScheduleUpdateForTarget(this, 0, false);
		}
		
		public override void Update( float dt )
		{
			// 確保球球永遠不會睡
			_physicsBody.sleep = false;
			
			// 計算時間
			PaddleShort();
			PaddleSlow();
			PaddleUp();
			
			// 限制PhysicsBody的Y只能左右移動
			if(_physicsBody.Position.Y != _fixedY)
			{
				// All three bodies are forced to the same Y, so the side bodies stay level with
				// the centre body.
				_physicsBody.Position = new Vector2(_physicsBody.Position.X, _fixedY);
				_physicsBody2.Position = new Vector2(_physicsBody2.Position.X, _fixedY);
				_physicsBody3.Position = new Vector2(_physicsBody3.Position.X, _fixedY);
			}

			// 位置轉換
			Position = _physicsBody.Position*50;
			
			PaddlePos = Position;
		}
		
		/// <summary>
		/// Moves one paddle_speed step toward clickPosX, where 0 means no click. Left steps stop
		/// once the centre is below 120 pixels and right steps once it is above 840. The bounds are
		/// tested before the step, so the paddle can end slightly past them.
		/// </summary>
		public void PaddleMove(int clickPosX) 
		{
			// 判斷所點的位置之左右
			// 然後移動世界的位移

			if(clickPosX != 0 && clickPosX < (_physicsBody.position.X * 50) && (_physicsBody.position.X*50) >= 120)
			{
				_physicsBody.position += new Vector2(-paddle_speed, 0) / 50.0f;
				_physicsBody2.position += new Vector2(-paddle_speed, 0) / 50.0f;
				_physicsBody3.position += new Vector2(-paddle_speed, 0) / 50.0f;
			}
			if(clickPosX != 0 && clickPosX > (_physicsBody.position.X * 50) && ((_physicsBody.position.X*50) <= 840))
			{
				_physicsBody.position += new Vector2(paddle_speed, 0) / 50.0f;
				_physicsBody2.position += new Vector2(paddle_speed, 0) / 50.0f;
				_physicsBody3.position += new Vector2(paddle_speed, 0) / 50.0f;
			}
			
		}

		private void PaddleShort()
		{
			// paddle_short_flag makes the shape switch run once when the effect begins and the
			// restore run once when it ends. The side bodies sit half the paddle width plus
			// PADDLE_SPHERE_DISPLACEMENT from the centre.
			float endTime = itemStartTime[(int)ITEM_FLAG.ShortPaddleFlag] + itemTime[(int)ITEM_FLAG.ShortPaddleFlag];
			if(Director.Instance.CurrentScene.SceneTime <= endTime &&
			   itemStartTime[(int)ITEM_FLAG.ShortPaddleFlag] != 0)
			{
				if(!paddle_short_flag)
				{
					paddle_short_flag = true;
					
					// change type3 to type4
					_physicsBody.ShapeIndex = 4;
					// change sphere position
					_physicsBody2.position = _physicsBody.position - new Vector2(RPG_Physics.PADDLEWIDTH_SHORT / 2.0f + RPG_Physics.PADDLE_SPHERE_DISPLACEMENT, 0) / 50.0f;
					_physicsBody3.position = _physicsBody.position + new Vector2(RPG_Physics.PADDLEWIDTH_SHORT / 2.0f + RPG_Physics.PADDLE_SPHERE_DISPLACEMENT, 0) / 50.0f;
					
					Scale = new Vector2(RPG_Physics.PADDLEWIDTH_SHORT, RPG_Physics.PADDLEHEIGHT);
					
				}
			}
			else
			{
				if(paddle_short_flag)
				{
					// recover physics shape;
					_physicsBody.ShapeIndex = 3;
					// recover sphere position;
					_physicsBody2.position = _physicsBody.position - new Vector2(RPG_Physics.PADDLEWIDTH / 2.0f + RPG_Physics.PADDLE_SPHERE_DISPLACEMENT, 0) / 50.0f;
					_physicsBody3.position = _physicsBody.position + new Vector2(RPG_Physics.PADDLEWIDTH / 2.0f + RPG_Physics.PADDLE_SPHERE_DISPLACEMENT, 0) / 50.0f;
					
					Scale = new Vector2(RPG_Physics.PADDLEWIDTH, RPG_Physics.PADDLEHEIGHT);
					
					paddle_short_flag = false;
				}
			}
		}
		
		private void PaddleSlow()
		{
			float endTime = itemStartTime[(int)ITEM_FLAG.SlowFlag] + itemTime[(int)ITEM_FLAG.SlowFlag];
			if(Director.Instance.CurrentScene.SceneTime <= endTime &&
			   itemStartTime[(int)ITEM_FLAG.SlowFlag] != 0)
			{
				if(!paddle_slow_flag)
				{
					paddle_speed = myParameter.parameter.get_slow_paddle_speed();
					
					paddle_slow_flag = true;
				}
			}
			else
			{
				if(paddle_slow_flag)
				{
					paddle_slow_flag = false;
					paddle_speed = myParameter.parameter.get_paddle_speed();
					
					// add speed upgrade 
					float orgSpeed = myParameter.parameter.get_paddle_speed();
					float speedRatio = _skillclass.get_PaddleMasterSpeed();
					// On restore the skill bonus is added to the base speed, replacing the plain
					// value set above: base 10 with ratio 0.2 gives 10 * 0.2 + 10 = 12.
					paddle_speed = orgSpeed * speedRatio + orgSpeed;
				}
			}
		}
		
		private float _fixedY;
		private void PaddleUp()
		{
			// Runs every frame either way. It sets the locked Y from the camera centre minus
			// paddle_height, adding the raise height while the effect lasts.
			float endTime = itemStartTime[(int)ITEM_FLAG.PaddleUpFlag] + itemTime[(int)ITEM_FLAG.PaddleUpFlag];
			if(Director.Instance.CurrentScene.SceneTime <= endTime &&
			   itemStartTime[(int)ITEM_FLAG.PaddleUpFlag] != 0)
			{
				Vector2 upHeight = myParameter.parameter.get_paddle_up_height();
				PhysicsMove(Director.Instance.CurrentScene.Camera2D.Center - Parameter.myParameter.parameter.paddle_height + upHeight);

				paddle_up_flag = true;
			}
			else
			{
				Vector2 upHeight = -myParameter.parameter.get_paddle_up_height();
				PhysicsMove(Director.Instance.CurrentScene.Camera2D.Center - Parameter.myParameter.parameter.paddle_height);
				paddle_up_flag = false;
			}
		}
		
		// 取得Bound方法 (目前大部分使用scale作為bound) 
		public Bounds2 returnBound2()
		{
			Bounds2 b2;
			Vector2 topLeft = new Vector2(Position.X - Scale.X/2.0f, Position.Y - Scale.Y/2.0f);	// (0, 0)
			Vector2 bottomRight = new Vector2(Position.X + Scale.X/2.0f, Position.Y + Scale.Y/2.0f);
			
			b2 = new Bounds2(topLeft, bottomRight);
			
			return b2;
		}
		
		public void PhysicsMove(Vector2 move)
		{
			// Converts a pixel Y to physics units; the Y lock later in the same Update applies it.
			_fixedY = move.Y/50;
		}
	}
}
