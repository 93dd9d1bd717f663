using Sce.PlayStation.HighLevel.GameEngine2D;
using Xunit;
using Parameter;

namespace RPG_Project.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartShowsTheMainMenu()
		{
			Game.DeleteSaves();
			Game.Start();
			Game.Frames(2);

			Game.Shown<project01.main_menu>();
			Assert.Equal("MenuScene", Director.Instance.CurrentScene.Name);
		}

		[Fact]
		public void MonsterAbilityGrowsWithLevelAndPathsAreCorrectedBySize()
		{
			EnemyInformation info = new EnemyInformation();
			EnemyInformation.EnemyStatus m04 = info.get_MonsterAbility(EnemyInformation.MonsterType.m04, 3);
			EnemyInformation.EnemyStatus boss = info.get_MonsterAbility(EnemyInformation.MonsterType.Boss_B, 3);
			Assert.Equal(new[] { 3, 6, 90 }, new[] { m04.LV, m04.HP, m04.Gold });
			Assert.Equal(new[] { 3, 4, 4 }, new[] { boss.LV, boss.HP, boss.Gold });

			Assert.Equal(new Sce.PlayStation.Core.Vector2(2.5f, -0.5f), PathStart(EnemyInformation.MonsterType.m01));
			Assert.Equal(new Sce.PlayStation.Core.Vector2(3.5f, 0.5f), PathStart(EnemyInformation.MonsterType.m04));
			Assert.Equal(new Sce.PlayStation.Core.Vector2(5.5f, 0.5f), PathStart(EnemyInformation.MonsterType.Boss_D));
		}

		static Sce.PlayStation.Core.Vector2 PathStart(EnemyInformation.MonsterType type)
		{
			EnemyInformation info = new EnemyInformation();
			info.enemyStatus.monsterType = type;
			info.enemy_path = new[] { new Sce.PlayStation.Core.Vector2(0, 0) };
			return info.EnemyPathCorrect(info).enemy_path[0];
		}
	}
}
