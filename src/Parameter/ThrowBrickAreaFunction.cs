/*
 * Keeps one flag per cell of a rectangular stage-map region, with two map columns packed into each
 * flag column. ThrowCheck reads a cell and ThrowFlagChange flips it, and both map a position to
 * the array in the same way.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.Physics2D;
using Sce.PlayStation.HighLevel.UI;
using RPG_Project;

namespace Parameter
{
	public class ThrowBrickAreaFunction{
		public Vector2i _stageMap_upperLeft = new Vector2i();
		public Vector2i _stageMap_lowerRight = new Vector2i();
		/// <summary>
		/// Indexed by ((x - upperLeft.X) / 2, y - upperLeft.Y). For example, upperLeft (4,2) and
		/// lowerRight (14,8) give a 5 by 6 array, and position (9,5) maps to (2,3); positions
		/// outside the array throw.
		/// </summary>
		public bool[ , ] _brickArrayFlag;
		public Brick.BrickType _brickType;
		public ThrowBrickAreaFunction(Vector2i stageMap_upperLeft, Vector2i stageMap_lowerRight, Brick.BrickType brickType) {
			_stageMap_upperLeft = stageMap_upperLeft;
			_stageMap_lowerRight = stageMap_lowerRight;
			_brickType = brickType;
			_brickArrayFlag = new bool[ ( _stageMap_lowerRight.X - _stageMap_upperLeft.X ) / 2 , /*2の倍数で分別している部分は除く*/
				_stageMap_lowerRight.Y - _stageMap_upperLeft.Y ];
		}
		
		//Vector2i型を受け取り、その部分にブロックを生成できるならばTrue((true = 1 , false = 0))
		public bool ThrowCheck(Vector2i checkPosition){
			
			return ! _brickArrayFlag[ ( checkPosition.X - _stageMap_upperLeft.X ) / 2 , checkPosition.Y - _stageMap_upperLeft.Y ] ? true : false ;
		}
		public void ThrowFlagChange(Vector2i checkPosition){
			
			Vector2i checkVecti  = new Vector2i( ( checkPosition.X - _stageMap_upperLeft.X ) / 2 , checkPosition.Y - _stageMap_upperLeft.Y );
			// This toggles rather than sets, so a second call on the same cell returns it to its
			// previous state.
			_brickArrayFlag[ checkVecti.X , checkVecti.Y ] = ! _brickArrayFlag[ checkVecti.X , checkVecti.Y ];
		}
	} 
}
