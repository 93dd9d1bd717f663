/*
 * Draws a shadow sprite under a ball, an enemy or a brick and keeps it following that owner. Each
 * constructor stores exactly one owner and picks a shadow texture for it. It then places the
 * sprite at the owner's position minus a fixed gap, scales it to one tile's pixel size, centres
 * the pivot and registers itself with the scheduler. On each scheduled Update the position is
 * copied again from whichever owner is set, and an enemy's rotation is copied as well.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.HighLevel.Physics2D;

namespace RPG_Project
{
	public class Shadow : SpriteTile
	{
        /// <summary>
        /// Subtracted from the owner's position, so an owner at (100, 50) gets its shadow at (93,
        /// 43).
        /// </summary>
        public static readonly Vector2 BrickPositionGap = new Vector2(7f, 7f);

        /// <summary>
        /// Only one of these three is set, chosen by the constructor used; Update tests each
        /// against null to find the owner.
        /// </summary>
        Brick _brick;
        Ball _ball;
        Enemy _enemy;

		public Shadow(Ball ball)
		{
            _ball = ball;

            this.TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.BallShadow);
            this.Position = _ball.Position - BrickPositionGap;

            // Scale is texture size divided by tile count, so a 128x64 texture with 2x1 tiles
            // gives (64, 64).
            this.Scale = new Vector2(
                    this.TextureInfo.TextureSizef.X / this.TextureInfo.NumTiles.X ,
                    this.TextureInfo.TextureSizef.Y / this.TextureInfo.NumTiles.Y );

            // A centred pivot makes the rotation copied from an enemy turn the shadow about its
            // middle.
            this.Pivot = new Vector2(0.5f, 0.5f);

            // Registers this sprite's Update with the scheduler at priority 0, unpaused, so it
            // follows its owner every frame.
            Scheduler.Instance.ScheduleUpdateForTarget(this, 0, false);
		}

        public Shadow(Enemy enemy, Parameter.EnemyInformation _enemyInfo)
		{
            _enemy = enemy;

            // Each listed monster type maps to its own shadow texture.
            if (_enemyInfo.enemyStatus.monsterType == Parameter.EnemyInformation.MonsterType.m01)  //獨眼怪
                this.TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.m01_shadow);
            else if (_enemyInfo.enemyStatus.monsterType == Parameter.EnemyInformation.MonsterType.m02)  //水晶怪
                this.TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.m02_shadow);
            else if (_enemyInfo.enemyStatus.monsterType == Parameter.EnemyInformation.MonsterType.m03)  //青蛙君
                this.TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.m03_shadow);
            else if (_enemyInfo.enemyStatus.monsterType == Parameter.EnemyInformation.MonsterType.m04)  //噗啾魔
                this.TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.m04_shadow);
            else if (_enemyInfo.enemyStatus.monsterType == Parameter.EnemyInformation.MonsterType.Boss_A)  //戰士
                this.TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Warrior_shadow);
            else if (_enemyInfo.enemyStatus.monsterType == Parameter.EnemyInformation.MonsterType.Boss_B)  //魔法師
                this.TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Mage_shadow);
            else if (_enemyInfo.enemyStatus.monsterType == Parameter.EnemyInformation.MonsterType.Boss_C)  //盜賊
                this.TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Thief_shadow);
            else if (_enemyInfo.enemyStatus.monsterType == Parameter.EnemyInformation.MonsterType.Boss_D)  //弓箭手
                this.TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Archer_shadow);
            else if (_enemyInfo.enemyStatus.monsterType == Parameter.EnemyInformation.MonsterType.Boss_E)  //牧師
                this.TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Cleric_shadow);
            else if (_enemyInfo.enemyStatus.monsterType == Parameter.EnemyInformation.MonsterType.Boss_F)  //騎士
                this.TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Knight_shadow);
            else if (_enemyInfo.enemyStatus.monsterType == Parameter.EnemyInformation.MonsterType.Boss_G)  //刺客
                this.TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.Assassin_shadow);

            // The initial position places the shadow correctly before the first scheduled Update.
            this.Position = _enemy.Position - BrickPositionGap;

			this.Scale = new Vector2(
            		this.TextureInfo.TextureSizef.X / this.TextureInfo.NumTiles.X ,
                    this.TextureInfo.TextureSizef.Y / this.TextureInfo.NumTiles.Y );

            this.Pivot = new Vector2(0.5f, 0.5f);

			Scheduler.Instance.ScheduleUpdateForTarget(this, 0, false);
		}

        public Shadow(Brick brick)
		{
            _brick = brick;

            // Bomb and Key bricks share one shadow texture, and every other brick type uses the
            // plain brick shadow.
            if(_brick._type == Brick.BrickType.Bomb || _brick._type == Brick.BrickType.Key)
                this.TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.BrickBombShadow);
            else
			    this.TextureInfo = TextureLoader.Instance.get_SingleTextureInfo(TextureLoader.TEXTURE_INFO.BrickShadow);

			this.Position = _brick.Position - BrickPositionGap;

			this.Scale = new Vector2(
            		this.TextureInfo.TextureSizef.X / this.TextureInfo.NumTiles.X ,
                    this.TextureInfo.TextureSizef.Y / this.TextureInfo.NumTiles.Y );

            this.Pivot = new Vector2(0.5f, 0.5f);

			Scheduler.Instance.ScheduleUpdateForTarget(this, 0, false);
		}

        public override void Update(float dt)
        {
            if(_brick != null)
                this.Position = _brick.Position - BrickPositionGap;
            if(_ball != null)
                this.Position = _ball.Position - BrickPositionGap;
            // Only enemy shadows copy rotation; ball and brick shadows keep their initial
            // rotation.
            if(_enemy != null)
            {
				this.Rotation = _enemy.Rotation;
				this.Position = _enemy.Position - BrickPositionGap;
            }
        }

		public override void OnExit()
		{
            base.OnExit();
		}
	}
}
