/*
 * A boss that refills brick areas one at a time. The constructor gives each ThrowBrickAreaFunction
 * an array of brick slots sized to its grid. On each update where get_crush_flag() is true and
 * _limitBrickCount is above zero, SortBrick refills the empty or non-running slots of the current
 * area. brickGenerateIndex then moves on to the next area in turn. _limitBrickCount is one cap
 * shared by all areas and drops by one for each brick made.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Environment;

namespace Parameter
{
	public class Boss_G3 : RPG_Project.Enemy
	{
		bool init_flag;
		int brickGenerateIndex;
		int _limitBrickCount;
		List<RPG_Project.Item> _item;
		List<RPG_Project.Brick> _brick;
		RPG_Project.Brick[][] _allBrick;
		List<ThrowBrickAreaFunction> _throwArea;
		Vector2 mapAdjustment;

		public Boss_G3(List<RPG_Project.Brick> brick, List<RPG_Project.Item> item, List<ThrowBrickAreaFunction> throwArea, int limitBrickCount, EnemyInformation bossInfo)
		{
			init_flag = false;
			brickGenerateIndex = 0;
			_throwArea = new List<ThrowBrickAreaFunction> ();
			mapAdjustment = myParameter.Instance.get_mapAdjustment ();
			this.TextureInfo = RPG_Project.TextureLoader.Instance.get_SingleTextureInfo (RPG_Project.TextureLoader.TEXTURE_INFO.Boss_G);
			_brick = brick;
			_item = item;
			_throwArea = throwArea;
			_enemyInfo = bossInfo;
			_limitBrickCount = limitBrickCount;
			this.TileIndex1D = 2;

			_allBrick = new RPG_Project.Brick[_throwArea.Count][];
			for (int i = 0; i < _throwArea.Count; i++) {
				// Matches the loops in SortBrick: columns go from startX in steps of 2 below endX,
				// so 2 to 8 gives (6+1)/2 = 3 columns (2, 4, 6), and rows are endY minus startY.
				// Slot index = column number × rows + row number.
				int columns = (_throwArea [i]._stageMap_lowerRight.X - _throwArea [i]._stageMap_upperLeft.X + 1) / 2;
				int rows = _throwArea [i]._stageMap_lowerRight.Y - _throwArea [i]._stageMap_upperLeft.Y;
				_allBrick [i] = new RPG_Project.Brick[columns * rows];
			}
		}

		// 更新
		public override void Update (float dt)
		{
			//死んだらEnemyやめます
			if ( myParameter.parameter.get_bossFlag() )
			{
				if (!init_flag) {
					init_flag = true;
				}
				BlingCheckAndShadow ();

				if (_limitBrickCount > 0 && get_crush_flag ()) {
					SortBrick (brickGenerateIndex, _throwArea [brickGenerateIndex]._brickType);
					// Wraps around, so with 3 areas the order goes 0, 1, 2, 0.
					brickGenerateIndex = (brickGenerateIndex + 1) % _throwArea.Count;
				}
			}
		}

		public void SortBrick(int throw_index, RPG_Project.Brick.BrickType type)
		{
			int brickIndex = 0;
			int startX = _throwArea [throw_index]._stageMap_upperLeft.X;
			int endX = _throwArea [throw_index]._stageMap_lowerRight.X;
			int startY = _throwArea [throw_index]._stageMap_upperLeft.Y;
			int endY = _throwArea [throw_index]._stageMap_lowerRight.Y;

			for (int i = startX; i < endX; i += 2) {
				for (int j = startY; j < endY; ++j) {
					// brickIndex grows for every cell whether or not it is filled, so each cell
					// keeps the same slot across calls.
					if (_allBrick [throw_index] [brickIndex] == null || !_allBrick [throw_index] [brickIndex].IsRunning) {
						// This break only leaves the row loop; the column loop goes on, but every
						// later empty cell meets the same break.
						if (_limitBrickCount <= 0)
							break;
						// This Brick constructor also receives the area it belongs to.
						_allBrick [throw_index] [brickIndex] = new RPG_Project.Brick (type, new Vector2i (i, j), _item, _throwArea [throw_index]);
						_brick.Add (_allBrick [throw_index] [brickIndex]);
						Director.Instance.CurrentScene.AddChild (_allBrick [throw_index] [brickIndex]);
						_limitBrickCount--;
					}
					brickIndex++;
				}
			}
		}

		// シーン
		public override void OnExit ()
		{			
			base.OnExit ();
		}

		~Boss_G3 (){
		}
	}
}
