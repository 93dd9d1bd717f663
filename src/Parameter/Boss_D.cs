/*
 * A boss enemy that, while the global boss flag is set, switches between two phases: laying out
 * bricks one at a time over a list of throw areas, then bouncing once and dropping them all. The
 * constructor sizes a slot array to match one full layout. Update places each brick through
 * SortBrick, which writes it to that array, to the shared brick list and to the scene. ThrowBrick
 * later sends every slot still running downward. A second sprite tile is added on the first
 * flagged Update and removed in OnExit.
 */
using System;
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.Core.Environment;
using RPG_Project;

namespace Parameter
{
	/// <summary>
	/// 3-7ボスコーポレーション
	/// </summary>
	public class Boss_D :Enemy
	{
		// 定数
		private const float throw_speed = 0.2f; 		// 瓦礫を動かすスピード
		private const float crush_time = 2.0f;			// 瓦礫が地面に着いて破壊されるまでの時間
		private const float throw_time_interval = 180; //　ブロックが落下するまでの時間間隔
		
		private float _sort_time_interval;	//　瓦礫を並べる時間間隔
		private bool	sort_flag;				//　瓦礫を並べ終えたかどうか
		private bool  init_flag;				//　初期化ブロック

		private List<Item> _item;													// アイテムリスト		
		private List<Brick> _brick;													//瓦礫リスト
		private Brick[] _bossBrick;													//　ボスの瓦礫
		private List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();	//投げるブロックの範囲
		private float	throw_time = 0.0f;											//　経過時間
		private Random rand = new Random(Guid.NewGuid().GetHashCode());
		private Vector2	mapAdjustment						= myParameter.Instance.get_mapAdjustment();		// マップ調整用
		SpriteTile BossShell;						//当たり判定用
		private Vector2 OrigionalPosition;			//ボスの本来の位置
		private float BossMove;						//ボスの動かす距離
		
		/// <summary>
		/// Index of the throw area being filled; _rangeX and _rangeY are the column and row offsets
		/// inside it, and _brickCount is the next _bossBrick slot.
		/// </summary>
		private int _throwAreaLength = 0;				//タイル渡して塗りつぶすための数値
		private int	_rangeX = 0;						//　横の範囲
		private int	_rangeY = 0;						//　縦の範囲
		private int _brickCount = 0;
		
		// コンストラクタ
		public Boss_D(List<Brick> brick, List<Item> item, List<ThrowBrickAreaFunction> throwArea, float sort_time_interval, EnemyInformation bossInfo)
		{
			// フラグ
			sort_flag = false;
			init_flag = false;
			
			// ボス情報
			TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Boss_D);
			
			// 参照渡し
			_brick			= brick;
			_item			= item;
			_throwArea		= throwArea;
			_enemyInfo = bossInfo;
			
			// 時間
			_sort_time_interval =sort_time_interval;
			
			// Slot count matches the layout in Update: per area, every second column below the X
			// span times each row below the Y span. Example: upper-left (2,3), lower-right (7,8)
			// gives (5+1)/2 = 3 columns times 5 rows = 15 slots.
			int i = 0;
			for(int a = 0; a < _throwArea.Count; ++a)
			{
				int x = (_throwArea[a]._stageMap_lowerRight.X - _throwArea[a]._stageMap_upperLeft.X + 1) / 2;
				int y = _throwArea[a]._stageMap_lowerRight.Y - _throwArea[a]._stageMap_upperLeft.Y;	
				i += (x * y);
			}
			
			_bossBrick = new Brick[i];
		}
		
		// 毎回呼ばれる処理
		public override void Update (float dt)
		{
			if(myParameter.parameter.get_bossFlag())
			{		
				// 当たり判定用のSprite
				if(!init_flag)
				{
					init_flag = true;
					BossShell = new SpriteTile(TextureInfo);
					++BossShell.TileIndex1D;
					BossShell.Scale = Scale;									//大きさ
					BossShell.Pivot = Pivot;									//位置調整
					BossShell.Position = Position;	//位置
					Director.Instance.CurrentScene.AddChild(BossShell);
					
					OrigionalPosition = Position;
				}

				BlingCheckAndShadow();
			
				if(sort_flag)
				{
					// BossMove is used as degrees, rising 2 per update; |sin| lowers the boss by
					// up to 10 at 90 and returns it to OrigionalPosition at 180, which is reached
					// after 90 updates and triggers the drop.
					float Pendulumution = FMath.Sin((float)FMath.Radians(BossMove));
	    	   		Position = new Vector2(OrigionalPosition.X, OrigionalPosition.Y - FMath.Abs(Pendulumution) * 10);
					BossMove += 2;
					
					if(BossMove >= throw_time_interval)
					{
						ThrowBrick();
						sort_flag = false;
						BossMove = 0;
					}
				}
				else
				{
				// One brick per _sort_time_interval of director time, since throw_time is reset
				// from the clock right after each placement.
				if(throw_time + _sort_time_interval < Director.Instance.DirectorTime)
				{
					SortBrick();
					++_brickCount;
					++_rangeY;
					throw_time = (float)Director.Instance.DirectorTime;
					
					int xOffset = _throwArea[_throwAreaLength]._stageMap_lowerRight.X - _throwArea[_throwAreaLength]._stageMap_upperLeft.X;
					int yOffset = _throwArea[_throwAreaLength]._stageMap_lowerRight.Y - _throwArea[_throwAreaLength]._stageMap_upperLeft.Y;
					
					// Filling goes down a column row by row, then jumps two columns right; past
					// the last column it moves to the next area, and after the final area the
					// layout restarts at slot 0 and the throw phase begins.
					if(_rangeY >= yOffset)
					{
						_rangeX += 2;
						_rangeY = 0;
					}
					
					if(_rangeX >= xOffset)
					{
						++_throwAreaLength;
						_rangeX = 0;
					}
					
					if(_throwAreaLength >= _throwArea.Count)
					{
						_throwAreaLength = 0;
						_brickCount = 0;
						sort_flag = true;
					}
				}
				}
			}
		}
		
		// ブロック整列
		public void SortBrick()
		{
			// 座標
			Vector2i pos = new Vector2i(_throwArea[_throwAreaLength]._stageMap_upperLeft.X + _rangeX, _throwArea[_throwAreaLength]._stageMap_upperLeft.Y + _rangeY);
			
			// バグ防止
			_bossBrick[_brickCount] = new Brick(_throwArea[_throwAreaLength]._brickType, pos, _item);
			_brick.Add(_bossBrick[_brickCount]);
			
			// ボスの前に移動
			Director.Instance.CurrentScene.AddChild(_bossBrick[_brickCount]);
		}
		
		// ブロック落下
		public void ThrowBrick()
		{
			for(int i = 0; i < _bossBrick.Length; ++i)
			{
				// Only bricks still running in the scene move, each along a two-point path 1000
				// units straight down.
				if(_bossBrick[i].IsRunning)
				{
					Vector2[] pathPoint = {_bossBrick[i].Position, new Vector2(_bossBrick[i].Position.X, _bossBrick[i].Position.Y - 1000)};
					_bossBrick[i].BrickMove(pathPoint, throw_speed);
				}
			}
		}

		// 削除時に呼ぶメソッド
		public override void OnExit ()
		{
			base.OnExit ();
			
			// バグ防止
			Director.Instance.CurrentScene.RemoveChild(BossShell, true);
			BossShell = null;
		}
		
		// デストラクタ
		~Boss_D()
		{
		}
	}
}
