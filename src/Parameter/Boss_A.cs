/*
 * Runs the level-one boss. While the boss flag is set, it animates, follows its path and keeps
 * throwing bricks into randomly chosen throw areas. Update picks an area and calls ThrowBrick.
 * ThrowBrick picks a free cell in that area, marks it, and sends a new Brick from the boss toward
 * it, adding the brick to the shared list and the current scene. The throw timer resets only on a
 * successful throw, so a rejected cell brings a new attempt on the next frame.
 */
using System;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.Core;
using System.Collections.Generic;
using RPG_Project;

/**
 * @file boss_a.cs
 * @brief ボスレベル１用の敵
 * @date 2016/12月
 */
namespace Parameter
{
		public class Boss_A : Enemy
		{
				float _throw_brick_time_interval;			/**< 敵の投擲時間間隔 */
				float throw_brick_time;						/**< 敵のブロック投擲用ACC */
				List<Brick> _brick;							/**< ブロックリスト */
				List<Item> _item;							/**< アイテムリスト */
				List<ThrowBrickAreaFunction> _throwArea;	/**< 投擲範囲リスト */
				Vector2 mapAdjustment;						/**< 転送座標補正 */
				Random rand;								/**< ランダム生成器 */
				
				//コンストラクタ
				public Boss_A (List<Brick> brick, List<Item> item, List<ThrowBrickAreaFunction> throwArea, 
					float throw_brick_time_interval, EnemyInformation bossInfo)
				{
						throw_brick_time = 0.0f;
						_throwArea = new List<ThrowBrickAreaFunction> ();

						mapAdjustment = myParameter.Instance.get_mapAdjustment ();

						// Seeded from a fresh GUID hash, so each instance gets its own seed rather
						// than a clock-based one.
						rand = new Random (Guid.NewGuid ().GetHashCode ());

						this.TextureInfo = TextureLoader.Instance.get_SingleTextureInfo (TextureLoader.TEXTURE_INFO.Boss_A);
						_brick = brick;
						_item = item;
						_throwArea = throwArea;
						_throw_brick_time_interval = throw_brick_time_interval;
						_enemyInfo = bossInfo;
				}

				//毎フレーム処理
				public override void Update (float dt)
				{
						if (myParameter.parameter.get_bossFlag ()) {

								BlingCheckAndShadow ();

								//表示キャラクター更新
								if (Common.FrameCount % 30 == 0)
										this.TileIndex1D = (this.TileIndex1D + 1) % spriteTileTotal;

								//敵が動く場合
								if (_enemyInfo.enemy_path.Length > 1)
										EnemyMove ();

								//ブロックの投擲
								if (throw_brick_time + _throw_brick_time_interval < Director.Instance.DirectorTime) {
										// Random.Next excludes its upper bound, so num runs from 0
										// to Count - 1.
										int num = rand.Next (0, _throwArea.Count);
										ThrowBrick (num);
								}
						}

				}

				/**
				 * @brief　ブロックの投擲処理
				 * @param　今処理を行っている範囲のインデックス
				 */
				public void ThrowBrick (int index)
				{
						//配置エリア座標の取得
						Vector2i pos = new Vector2i (rand.Next (_throwArea [index]._stageMap_upperLeft.X, _throwArea [index]._stageMap_lowerRight.X - 1),
							rand.Next (_throwArea [index]._stageMap_upperLeft.Y, _throwArea [index]._stageMap_lowerRight.Y));
						// Odd X cells are skipped without resetting throw_brick_time, so Update
						// retries on the next frame.
						if (pos.X % 2 == 0) {
								//フラグが立っていれば、移動
								if (_throwArea [index].ThrowCheck (pos)) {
										//配置済みフラグを立てる
										_throwArea [index].ThrowFlagChange (pos);
										//ブロックの移動目標地点座標の設定
										Vector2 target_pos = new Vector2 ((float)pos.X, (float)(myParameter.parameter.getMapLength () - pos.Y)) + mapAdjustment;
										Vector2 [] pos_list = { this.Position, target_pos * 30.0f };

										//ブロックの生成
										Brick temp_brick = new Brick (_throwArea [index]._brickType, pos_list, pos, _item, _throwArea [index]);
										//リストへ追加
										_brick.Add (temp_brick);
										//ブロックをシーンへ追加
										Director.Instance.CurrentScene.AddChild (temp_brick);
										throw_brick_time = (float)Director.Instance.DirectorTime;
								}
						}
				}

				//終了処理
				public override void OnExit ()
				{
						base.OnExit ();
						// _throwArea is the list the constructor received, so this also empties
						// the caller's list.
						_throwArea.Clear ();
						_throwArea = null;
				}

		}
}
