/*
 * Plays a short sprite-tile animation at a given position and removes itself from the current
 * scene when it ends. Each constructor picks a texture and a size, then registers the sprite with
 * the scheduler so that Update runs every frame. Update advances the tile on every fifth global
 * frame and counts its own calls to decide when to stop.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

namespace RPG_Project {
	public class ParticleEffect:SpriteTile {
		public enum Effect{
			Break,
			Crush,
			Bomb
		}

		public ParticleEffect(Vector2 effect_pos, Bounds2 bomb) {
			TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Particle_Effect02);
			Position = effect_pos;
			// The width and height of the bounds become the scale directly, so the effect covers
			// the blast area.
			Scale = new Vector2(FMath.Abs(bomb.Max.X-bomb.Min.X), FMath.Abs(bomb.Max.Y-bomb.Min.Y));
			Pivot = new Vector2(0.5f, 0.5f);
			spriteTileTotal = TextureInfo.NumTiles.X * TextureInfo.NumTiles.Y;
			
			_effect = Effect.Bomb;

			TotalPlayFrame = 25;
			Scheduler.Instance.ScheduleUpdateForTarget(this, 0, false);
		}
		public ParticleEffect(Vector2 effect_pos, Effect effect) {
			_effect = effect;
			
			if(_effect == Effect.Break){
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Particle_Effect01);
			}else if(_effect == Effect.Crush){
				TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Particle_Effect03);
			}
			Position = effect_pos;
			// The scale is the size of one tile, so a texture 512 wide with 4 tiles across gives
			// 128.
			Scale = new Vector2(TextureInfo.TextureSizef.X/TextureInfo.NumTiles.X, TextureInfo.TextureSizef.Y/TextureInfo.NumTiles.Y);
			Pivot = new Vector2(0.5f, 0.5f);
			spriteTileTotal = TextureInfo.NumTiles.X * TextureInfo.NumTiles.Y;
			
			TotalPlayFrame = 25;
			Scheduler.Instance.ScheduleUpdateForTarget(this, 0, false);
		}

		private void RandomScale(){

		}

		private void RandomPosition(){

		}

		public override void Update(float dt) {
			if(Common.FrameCount%5==0) TileIndex1D = (TileIndex1D+1) % spriteTileTotal;
			
			// frame_count is checked before it is incremented, so removal first happens on the
			// 27th call, when the count has reached 26.
			if(frame_count > TotalPlayFrame){
				Director.Instance.CurrentScene.RemoveChild(this, true);
			}
			
			frame_count++;
		}

		public override void OnExit(){
			base.OnExit();

		}

		private int TotalPlayFrame = 0;
		private int frame_count = 0;
		private int spriteTileTotal = 0;
		private Effect _effect;

		private Random rand = new Random(Guid.NewGuid().GetHashCode());
	}
}
