/*
 * Tests the game's play rules by driving the real scene, ball, bricks, items and skill classes
 * through the `Game` harness, one frame or a bounded run of frames at a time. Much of the state is
 * static and shared: `myParameter.parameter`, `GameScene._ball`, `GameScene._physics`, the
 * `Paddle` flags and the scene's item list. Tests that touch a scene call `Game.Start` first,
 * directly or through `Stage`. The helpers then place the ball on a node or drop an item on the
 * paddle, and the assertions read the current scene's direct children.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.Physics2D;
using Xunit;
using Parameter;

namespace RPG_Project.Tests
{
	// The rules that play a stage rests on: the ball's sides, bricks, bombs, the key brick,
	// monsters, items and the skills behind them.
	public class PlayRuleTests
	{
		/// <summary>
		/// Skill points and map are stored before the scene is built, because the scene's ball and
		/// paddle take their values from them (SkillsSetTheBallAndPaddle checks this). One frame
		/// runs after the scene becomes current, so it is live before a test looks at it.
		/// </summary>
		static GameScene Stage(myParameter.MAP_SEARCH map, myParameter.SkillPoint skills)
		{
			Game.Start();
			myParameter.parameter.set_SkillPoint(skills);
			myParameter.parameter.Set_mapSearch(map);
			GameScene scene = new GameScene();
			Director.Instance.ReplaceScene(scene);
			Game.Frame();
			return scene;
		}

		static List<T> All<T>() where T : Node
		{
			// Looks only at the current scene's direct children, not at nodes nested below them.
			return Director.Instance.CurrentScene.Children.OfType<T>().ToList();
		}

		// the ball put on the node, free of the paddle, for one frame
		static void HitWith(Node target)
		{
			// A negative invincible time and fresh side flags make sure the next contact counts,
			// even if the ball has just hit something. `sceneBodies[0]` is taken as the ball's
			// body, and the node's position is scaled down by 50 into that body's units.
			Ball ball = GameScene._ball;
			ball.Invincible_Time = -10;
			ball.BrickFlag = new bool[4];
			ball.EnemyFlag = new bool[4];
			GameScene._physics.sceneBodies[0].position = target.Position / 50.0f;
			Game.Frame();
		}

		[Fact]
		public void TheBallTellsWhichSideItHitOncePerContact()
		{
			Game.Start();
			Ball ball = new Ball(new PhysicsBody(new PhysicsShape(0.21f), 0.1f));
			ball.Position = new Vector2(480, 300);
			// These side flags are the memory kept between calls: a side already flagged reports
			// None.
			bool[] flags = new bool[4];

			// The ball is at (480, 300) and this box lies above it, so it reports Up. The second
			// identical call reports None because the contact is already flagged.
			Assert.Equal(Ball.BallCollition.Up, ball.CollitionCheck(new Bounds2(new Vector2(450, 310), new Vector2(510, 340)), ref flags));
			Assert.Equal(Ball.BallCollition.None, ball.CollitionCheck(new Bounds2(new Vector2(450, 310), new Vector2(510, 340)), ref flags));
			Assert.Equal(Ball.BallCollition.Right, ball.CollitionCheck(new Bounds2(new Vector2(490, 250), new Vector2(550, 350)), ref flags));
			Assert.Equal(Ball.BallCollition.None, ball.CollitionCheck(new Bounds2(new Vector2(0, 0), new Vector2(10, 10)), ref flags));
			// After the Up and Right contacts, every flag reads true. The far box never touches
			// the ball.
			Assert.Equal(new[] { true, true, true, true }, flags);
			// After ten frames the same call clears every flag, so Down and Left can then report.
			Game.Frames(10);
			Assert.Equal(Ball.BallCollition.None, ball.CollitionCheck(new Bounds2(new Vector2(0, 0), new Vector2(10, 10)), ref flags));
			Assert.Equal(new[] { false, false, false, false }, flags);
			Assert.Equal(Ball.BallCollition.Down, ball.CollitionCheck(new Bounds2(new Vector2(450, 260), new Vector2(510, 290)), ref flags));
			Assert.Equal(Ball.BallCollition.Left, ball.CollitionCheck(new Bounds2(new Vector2(410, 250), new Vector2(470, 350)), ref flags));
		}

		[Fact]
		public void BricksTakeTheirLevelInHitsTwiceOnHardAndTheBrickSkillHitsHarder()
		{
			Game.Start();
			List<Item> items = new List<Item>();
			myParameter.parameter.Set_mapSearch(myParameter.MAP_SEARCH.Map1_1);
			myParameter.Instance.MapInit();
			// A Level3 brick dies after three hits of 1 on the normal map.
			Brick brick = new Brick(Brick.BrickType.Level3, new Vector2i(4, 10), items);
			brick.BrickVariation(1);
			brick.BrickVariation(1);
			Assert.False(brick.return_Death_or_Alive());
			brick.BrickVariation(1);
			Assert.True(brick.return_Death_or_Alive());

			myParameter.parameter.Set_mapSearch(myParameter.MAP_SEARCH.Map1_1_Hard);
			brick = new Brick(Brick.BrickType.Level3, new Vector2i(4, 10), items);
			// On the Hard map, one hit of the brick skill at point 4 leaves the brick standing,
			// and one more point finishes it.
			brick.BrickVariation(new SkillClass(new myParameter.SkillPoint { BrickBreakerPoint = 4 }).get_BrickBreaker());
			Assert.False(brick.return_Death_or_Alive());
			brick.BrickVariation(1);
			Assert.True(brick.return_Death_or_Alive());
		}

		[Fact]
		public void ABombClearsTheBricksAroundItAndTheKeyBrickCallsTheBoss()
		{
			GameScene scene = Stage(myParameter.MAP_SEARCH.Map1_2, new myParameter.SkillPoint());
			// `Game.Play` runs frames until the predicate holds or the frame limit passes, and
			// reports which happened.
			Assert.True(Game.Play(() => All<Brick>().Any(brick => brick._type == Brick.BrickType.Bomb), 120));
			Brick bomb = All<Brick>().First(brick => brick._type == Brick.BrickType.Bomb);
			Bounds2 blast = bomb.returnBombBound2();
			List<Brick> around = All<Brick>().FindAll(brick => !blast.Intersection(brick.returnBound2()).IsEmpty());
			// The blast must reach more than one brick. `others` counts the bricks outside it,
			// which must be exactly the ones left afterwards.
			Assert.True(around.Count > 1);
			int others = All<Brick>().Count - around.Count;

			HitWith(bomb);
			Assert.DoesNotContain(All<Brick>(), brick => around.Contains(brick));
			Assert.Equal(others, All<Brick>().Count);
			Assert.Contains(All<ParticleEffect>(), effect => effect.Position == bomb.Position);

			Assert.True(Game.Play(() => All<Brick>().Any(brick => brick._type == Brick.BrickType.Key), 300));
			// The boss flag is false until the key brick is hit. Hitting it spawns exactly one
			// `Boss_A` and switches the music.
			Assert.False(myParameter.parameter.get_bossFlag());
			HitWith(All<Brick>().First(brick => brick._type == Brick.BrickType.Key));
			Assert.True(myParameter.parameter.get_bossFlag());
			Assert.Single(All<Boss_A>());
			Assert.EndsWith("boss.mp3", BGM_SF.bgmPlayer.Source.FileName);
		}

		[Fact]
		public void MonstersLoseTheBallsAttackAndGoAtNoHitPoints()
		{
			// MonsterBreakerPoint 1 gives the ball an attack of 2. A monster with 3 HP drops to 1
			// after the first hit and to -1 after the second, which removes it and stops it
			// running.
			Stage(myParameter.MAP_SEARCH.Map1_2, new myParameter.SkillPoint { MonsterBreakerPoint = 1 });
			Assert.True(Game.Play(() => All<Enemy>().Any(enemy => enemy.returnEnemyStatus().HP == 3), 120));
			Enemy monster = All<Enemy>().First(enemy => enemy.returnEnemyStatus().HP == 3);

			HitWith(monster);
			Assert.Equal(1, monster.returnEnemyStatus().HP);
			HitWith(monster);
			Assert.DoesNotContain(monster, All<Enemy>());
			Assert.False(monster.IsRunning);
		}

		// an item of that kind falling onto the paddle, as a broken brick drops one
		static void Catch(Item.ItemType type)
		{
			// The item's type is random at construction, so items are built until one has the
			// wanted type.
			Item item;
			do
				item = new Item(Paddle.PaddlePos, false);
			while (item.returnItemType() != type);
			// The scene's item list is private and static, so it is reached by reflection. The
			// item must be in that list, not only in the scene, to be handled.
			List<Item> items = (List<Item>)typeof(GameScene).GetField("_item", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			items.Add(item);
			Director.Instance.CurrentScene.AddChild(item);
			Game.Frames(2);
			// Leaving the list within two frames shows the paddle caught the item.
			Assert.DoesNotContain(item, items);
		}

		[Fact]
		public void ItemsHealPoisonAndHinderThePaddle()
		{
			Stage(myParameter.MAP_SEARCH.Map1_1, new myParameter.SkillPoint());
			Common.FrameCount = 1;
			Game.Frames(60);
			Catch(Item.ItemType.Poison);
			// Poison takes 10 HP, as TrapImmunityWardsOffTheTrapsOfItsLevel confirms. The stage
			// therefore starts at 40 HP, and Cure brings it back to 40.
			Assert.Equal(30, myParameter.parameter.getBallStatus().HP);
			Catch(Item.ItemType.Cure);
			Assert.Equal(40, myParameter.parameter.getBallStatus().HP);

			Catch(Item.ItemType.ShortPaddle);
			Assert.True(Paddle.paddle_short_flag);
			Assert.Equal(myParameter.parameter.get_short_paddle_width(), All<Paddle>()[0].Scale.X);
			Catch(Item.ItemType.Slow);
			Assert.Equal(myParameter.parameter.get_slow_paddle_speed(), Paddle.paddle_speed);
			// Catching Slow also ends the short-paddle effect.
			Assert.False(Paddle.paddle_short_flag);
			Catch(Item.ItemType.PaddleUp);
			Assert.True(Paddle.paddle_up_flag);
			// Paddle effects last only a limited time: after 200 frames the raised paddle is gone
			// and the speed is back to normal.
			Game.Frames(200);
			Assert.False(Paddle.paddle_up_flag);
			Assert.Equal(myParameter.parameter.get_paddle_speed(), Paddle.paddle_speed);
		}

		[Fact]
		public void TrapImmunityWardsOffTheTrapsOfItsLevel()
		{
			Stage(myParameter.MAP_SEARCH.Map1_1, new myParameter.SkillPoint { TrapImmunity = 3 });
			Common.FrameCount = 1;
			Game.Frames(60);
			Catch(Item.ItemType.ShortPaddle);
			Catch(Item.ItemType.PaddleUp);
			Catch(Item.ItemType.Slow);
			// Trap immunity 3 blocks the short, raise and slow traps, but Poison still costs its
			// 10 HP.
			Assert.Equal(new[] { false, false, false }, new[] { Paddle.paddle_short_flag, Paddle.paddle_up_flag, Paddle.paddle_slow_flag });
			int hp = myParameter.parameter.getBallStatus().HP;
			Catch(Item.ItemType.Poison);
			Assert.Equal(hp - 10, myParameter.parameter.getBallStatus().HP);
		}

		[Fact]
		public void SkillsSetTheBallAndPaddle()
		{
			SkillClass none = new SkillClass(new myParameter.SkillPoint());
			SkillClass most = new SkillClass(new myParameter.SkillPoint { BrickBreakerPoint = 9, MonsterBreakerPoint = 9, MaxHP = 9, HP_Regen = 9, TrapImmunity = 4, PaddleMaster = 3 });
			Assert.Equal(new[] { 1, 1, 0 }, new[] { none.get_BrickBreaker(), none.get_MonsterBreaker(), none.get_TrapImmunity() });
			// Brick and monster breakers run from 1 at point 0 to 10 at point 9. Trap immunity
			// returns its point unchanged (0 and 4).
			Assert.Equal(new[] { 10, 10, 4 }, new[] { most.get_BrickBreaker(), most.get_MonsterBreaker(), most.get_TrapImmunity() });
			Assert.Equal(new[] { 0f, 3f, 0.1f }, new[] { none.get_PaddleMasterSpeed(), none.get_MaxHP_UP(), none.get_HP_Regen() });
			// Float skill values are compared with a tolerance, while the 0.95 below is compared
			// exactly.
			Assert.Equal(new[] { 1.5f, 12f, 1.0f }, new[] { most.get_PaddleMasterSpeed(), most.get_MaxHP_UP(), most.get_HP_Regen() }, new FloatClose());
			Assert.Equal(0.95f, new SkillClass(new myParameter.SkillPoint { PaddleMaster = 2 }).get_PaddleMasterSpeed());

			Stage(myParameter.MAP_SEARCH.Map1_1, new myParameter.SkillPoint { MonsterBreakerPoint = 2, MaxHP = 1, PaddleMaster = 1 });
			// MonsterBreakerPoint 2 gives attack 3 and MaxHP 1 gives 50 HP. PaddleMaster 1 speeds
			// the paddle to 1.5 times the base speed.
			Assert.Equal(new[] { 3, 50 }, new[] { myParameter.parameter.getBallStatus().ATK, myParameter.parameter.getBallStatus().HP });
			Assert.Equal(myParameter.parameter.get_paddle_speed() * 1.5f, Paddle.paddle_speed);
		}

		class FloatClose : IEqualityComparer<float>
		{
			public bool Equals(float a, float b) { return System.Math.Abs(a - b) < 1e-5; }
			/// <summary>
			/// Every value hashes alike so that values equal within the tolerance never hash apart.
			/// </summary>
			public int GetHashCode(float f) { return 0; }
		}

		[Fact]
		public void ThrowAreasMarkTheCellsBricksWereThrownTo()
		{
			ThrowBrickAreaFunction area = new ThrowBrickAreaFunction(new Vector2i(4, 10), new Vector2i(24, 14), Brick.BrickType.Level1);
			// The area from (4, 10) to (24, 14) keeps a 10 by 4 flag grid.
			Assert.Equal(new[] { 10, 4 }, new[] { area._brickArrayFlag.GetLength(0), area._brickArrayFlag.GetLength(1) });
			Assert.True(area.ThrowCheck(new Vector2i(6, 11)));
			area.ThrowFlagChange(new Vector2i(6, 11));
			Assert.False(area.ThrowCheck(new Vector2i(6, 11)));
			// Columns 6 and 7 share one flag, while column 8 has its own. Calling ThrowFlagChange
			// on (7, 11) therefore toggles that shared flag back and frees (6, 11).
			Assert.False(area.ThrowCheck(new Vector2i(7, 11)));
			Assert.True(area.ThrowCheck(new Vector2i(8, 11)));
			area.ThrowFlagChange(new Vector2i(7, 11));
			Assert.True(area.ThrowCheck(new Vector2i(6, 11)));
		}

		[Fact]
		public void MonstersGrowWithTheirLevelAndPathsAreCorrectedBySize()
		{
			EnemyInformation info = new EnemyInformation();
			EnemyInformation.EnemyStatus m04 = info.get_MonsterAbility(EnemyInformation.MonsterType.m04, 3);
			EnemyInformation.EnemyStatus boss = info.get_MonsterAbility(EnemyInformation.MonsterType.Boss_B, 3);
			// At level 3, m04 has 6 HP and 90 gold, while Boss_B has 4 HP and 4 gold.
			Assert.Equal(new[] { 3, 6, 90 }, new[] { m04.LV, m04.HP, m04.Gold });
			Assert.Equal(new[] { 3, 4, 4 }, new[] { boss.LV, boss.HP, boss.Gold });

			// A path starting at the origin is shifted by an amount that depends on the monster
			// type: m01 moves to (2.5, -0.5), m04 to (3.5, 0.5) and Boss_D to (5.5, 0.5).
			Assert.Equal(new Vector2(2.5f, -0.5f), PathStart(EnemyInformation.MonsterType.m01));
			Assert.Equal(new Vector2(3.5f, 0.5f), PathStart(EnemyInformation.MonsterType.m04));
			Assert.Equal(new Vector2(5.5f, 0.5f), PathStart(EnemyInformation.MonsterType.Boss_D));
		}

		static Vector2 PathStart(EnemyInformation.MonsterType type)
		{
			EnemyInformation info = new EnemyInformation();
			// Only the type and a one-point path are set. EnemyPathCorrect gets the same object
			// and returns the corrected copy, whose first point is read.
			info.enemyStatus.monsterType = type;
			info.enemy_path = new[] { new Vector2(0, 0) };
			return info.EnemyPathCorrect(info).enemy_path[0];
		}
	}
}
