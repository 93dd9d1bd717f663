/*
 * Drives a boss that, while the global boss flag is set, steps its sprite tile whenever the sum of
 * its distance components changes. It also moves along its path when that path has more than one
 * point. When the tile index reaches 1, it sends the previous batch of bricks sliding out toward
 * one column, then builds a new batch for every throw area that slides in from another column. Two
 * arrays of equal size hold the incoming and outgoing batches. Outgoing bricks that have finished
 * moving are removed from the scene and from the shared brick list.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using RPG_Project;
using Sce.PlayStation.HighLevel.Physics2D;
using System.Collections.Generic;
using System;

namespace Parameter{
	public class Boss_C:Enemy {
		public Boss_C(List<Brick> brick,List<Item>item,List<ThrowBrickAreaFunction>throwArea,float speedRatio, int slideIn_AxisX, int slideOut_AxisX, float slideSpeed, EnemyInformation bossInfo) {
			TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Boss_C);
			RotateFlag = false;
			Rotate(FMath.Radians(270f));
			_brick = brick;
			_item = item;
            _throwArea = throwArea;
            this.setSpeedRatio(speedRatio);
            _slideIn_AxisX = slideIn_AxisX;
            _slideOut_AxisX = slideOut_AxisX;
            _slideSpeed = slideSpeed;

			_enemyInfo = bossInfo;

            // Counts one brick per two map columns in each row, matching the loop in SlideInBrick.
            // For example, upperLeft.X 2 and lowerRight.X 7 give (5+1)/2 = 3, the same count as k
            // = 0, 2, 4. lowerRight.Y is excluded, so Y from 1 to 4 gives 3 rows.
            int bricksize=0;
            for(int i = 0; i < _throwArea.Count; i++){
                int row = (_throwArea[i]._stageMap_lowerRight.X - _throwArea[i]._stageMap_upperLeft.X + 1) / 2;
                int column = _throwArea[i]._stageMap_lowerRight.Y - _throwArea[i]._stageMap_upperLeft.Y;
                bricksize += row * column;
            }

            // Both arrays need this size because SlideOutBrick copies SlideInBlick element by
            // element.
            SlideInBlick = new Brick[bricksize];
            SlideOutBlick = new Brick[bricksize];
		}
        public override void Update(float dt){
            if (myParameter.parameter.get_bossFlag()) {
                // The first direction is recorded on the first update after the boss flag is set,
                // so the tile does not advance on that frame.
                if(!init_flag){
                    init_flag = true;
                    boss_direction = distance.X + distance.Y;
                }

                this.BlingCheckAndShadow();

                float current_direction = distance.X + distance.Y;
                if(boss_direction != current_direction)
                {
                    boss_direction = current_direction;
                    TileIndex1D = (TileIndex1D + 1) % spriteTileTotal;
                }

                // The flag allows one slide-out and slide-in each time the tile index passes
                // through 1. It resets only when the index wraps back to 0.
                if(!brick_generate_flag && TileIndex1D == 1){
                    brick_generate_flag = true;
                    // SlideOutBrick must run first, because it copies the current SlideInBlick
                    // entries before SlideInBrick overwrites them with new bricks.
                    SlideOutBrick();
                    SlideInBrick();
                }else if(TileIndex1D == 0){
                    brick_generate_flag = false;
                }

                if(_enemyInfo.enemy_path.Length > 1)
                {
                    this.EnemyMove();
                }

                // This array stays null until the first slide-out copies bricks into it. After
                // that, running bricks whose move has finished are detached from the scene and
                // dropped from the shared brick list.
                if (SlideOutBlick[0] != null) {
                    for(int i = 0; i < SlideOutBlick.Length; i++){
                        if(SlideOutBlick[i].IsRunning && !SlideOutBlick[i].MoveFlag){
                            Director.Instance.CurrentScene.RemoveChild(SlideOutBlick[i], true);
                            _brick.Remove(SlideOutBlick[i]);
                        }
                    }
                }
            }
        }
        public void SlideInBrick(){
            int tmpCount = 0;
            for(int j = 0; j < _throwArea.Count; j++){
                int row = _throwArea[j]._stageMap_lowerRight.X - _throwArea[j]._stageMap_upperLeft.X;
                int column = _throwArea[j]._stageMap_lowerRight.Y - _throwArea[j]._stageMap_upperLeft.Y;

                for(int i = 0; i < column; i++){
                    for(int k = 0; k < row; k+=2){
                        Vector2i stageMap = new Vector2i(_throwArea[j]._stageMap_upperLeft.X + k, _throwArea[j]._stageMap_upperLeft.Y + i);
                        // The brick starts in the same map row at the slide-in column and ends at
                        // its target cell.
                        Vector2i[]blockAxis = {new Vector2i(_slideIn_AxisX, stageMap.Y),stageMap};
                        SlideInBlick[tmpCount] = new Brick(_throwArea[j]._brickType, blockAxis, _item);
                        _brick.Add(SlideInBlick[tmpCount]);
                        Director.Instance.CurrentScene.AddChild(SlideInBlick[tmpCount]);
                        SlideInBlick[tmpCount].itemGenerateFlag = false;
                        tmpCount ++;
                    }
                }
            }
        }
        public void SlideOutBrick(){
            // Does nothing before the first SlideInBrick call, while the array still holds nulls.
            if (SlideInBlick[0] != null) {
                for(int i = 0; i < SlideOutBlick.Length; i++){
                    SlideOutBlick[i] = SlideInBlick[i];
                    if(SlideOutBlick[i].IsRunning){
                        Vector2 OutBlickPos;

						// The target X turns the slide-out column plus the map adjustment into
						// pixels at 30 per cell, so column 10 with adjustment 2 gives 360. Bomb
						// and Key bricks end 15 lower in Y than where they are now, and other
						// bricks keep their Y.
						if(SlideOutBlick[i]._type == Brick.BrickType.Bomb || SlideOutBlick[i]._type == Brick.BrickType.Key){
							OutBlickPos = new Vector2((_slideOut_AxisX + mapAdjustment.X)*30, SlideOutBlick[i].Position.Y - 15f);
						}else{
							OutBlickPos = new Vector2((_slideOut_AxisX + mapAdjustment.X)*30, SlideOutBlick[i].Position.Y);
						}
                        Vector2[]BrickPosition = {SlideOutBlick[i].Position, OutBlickPos};

                        SlideOutBlick[i].BrickMove(BrickPosition, _slideSpeed);
                    }
                }
            }
        }

        public override void OnExit(){
            base.OnExit();
            // _throwArea is the same list passed to the constructor, so clearing it also empties
            // the caller's list.
            _throwArea.Clear();
            _throwArea = null;
        }


        private float boss_direction = 0;
        private bool brick_generate_flag = false;
        private bool init_flag = false;
        private List<Brick>_brick = new List<Brick>();
        private List<Item>_item = new List<Item>();
        private List<ThrowBrickAreaFunction>_throwArea = new List<ThrowBrickAreaFunction>();
		
		private Brick[] SlideInBlick;
        private Brick[] SlideOutBlick;
        private Vector2 mapAdjustment = myParameter.Instance.get_mapAdjustment();
		
        private Random rand = new Random(Guid.NewGuid().GetHashCode());

        private int _slideIn_AxisX = 0;
        private int _slideOut_AxisX = 0;
        private float _slideSpeed = 0;
    }
}
