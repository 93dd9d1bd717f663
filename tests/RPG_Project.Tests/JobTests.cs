/*
 * Plays the game through the Game driver as a player would. Each test first writes or deletes the
 * files under /Documents, starts the program, taps screen points and runs frames, and then checks
 * the shown UI scene, the Director's scene name, the values held in myParameter.parameter and the
 * files written. Every test begins with Save, DeleteSaves or Continue, and Game.Start clears the
 * play_UI flags and game_over_time, so no state carries over from an earlier test. The tests must
 * not run in parallel, because they share the Director, UISystem and the save directory.
 */
using System.IO;
using System.Linq;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.UI;
using Xunit;
using Parameter;

namespace RPG_Project.Tests
{
	// One test a job, each played with taps from the start, as a player would.
	public class JobTests
	{
		/// <summary>
		/// Sets only the unspent total and two skill levels; every other level is left unset.
		/// </summary>
		static myParameter.SkillPoint Skills(int points, int monsterBreaker = 0, int maxHP = 0)
		{
			return new myParameter.SkillPoint { totalSkillPoint = points, MonsterBreakerPoint = monsterBreaker, MaxHP = maxHP };
		}

		[Fact]
		public void StartShowsTheMainMenu()
		{
			// With no save file, the start has nothing to load. The two frames run the menu's
			// first updates before the checks.
			Game.DeleteSaves();
			Game.Start();
			Game.Frames(2);

			Game.Shown<project01.main_menu>();
			Assert.Equal("MenuScene", Director.Instance.CurrentScene.Name);
		}

		[Fact]
		public void NewGameAsksThenStartsFromTheFirstStage()
		{
			// A saved game at Map2_3 with 5 points is there, so a new game has something to
			// overwrite.
			Game.Save(myParameter.MAP_SEARCH.Map2_3, Skills(5));
			Game.Start();

			// The tap at (480, 330) only asks: (600, 315) closes CheckPanel and stays on
			// main_menu, while (360, 315) goes on to play_UI.
			Game.Tap(480, 330);
			Assert.True(Game.Find<Panel>("CheckPanel").Visible);
			Game.Tap(600, 315);
			Assert.False(Game.Find<Panel>("CheckPanel").Visible);
			Game.Shown<project01.main_menu>();

			Game.Tap(480, 330);
			Game.Tap(360, 315);
			Game.Shown<project01.play_UI>();
			// The new game replaces the save with Map1_1 and 2 points, and the label shows the
			// same count.
			Assert.Equal(myParameter.MAP_SEARCH.Map1_1, myParameter.parameter.get_Enviroment().saveDataMap);
			Assert.Equal(2, myParameter.parameter.get_SkillPoint().totalSkillPoint);
			Assert.Equal("2", Game.Find<Label>("StatePointLabel").Text);
		}

		[Fact]
		public void ContinueLoadsTheSavedGame()
		{
			Game.DeleteSaves();
			Game.Start();
			// The continue button starts disabled when there is no save.
			Assert.False(Game.Find<Button>("_continue").Enabled);

			// Distinct volumes (0.3 for BGM, 0.7 for sound) show that each one is read back into
			// its own field.
			Game.Save(myParameter.MAP_SEARCH.Map1_4, Skills(3, 2), 0.3f, 0.7f);
			Game.Start();
			Game.Tap(480, 390);

			Game.Shown<project01.play_UI>();
			myParameter.ENVIROMENT enviroment = myParameter.parameter.get_Enviroment();
			Assert.Equal(myParameter.MAP_SEARCH.Map1_4, enviroment.saveDataMap);
			Assert.Equal(new[] { 0.3f, 0.7f }, new[] { enviroment.BGM, enviroment.Sound });
			Assert.Equal("3", Game.Find<Label>("StatePointLabel").Text);
			// With MonsterBreakerPoint 2 saved, the label reads "Power 3".
			Assert.Equal("Power 3", Game.Find<Label>("monsterpower").Text);
		}

		[Fact]
		public void RecordsShowBestTimesPerAreaAndExtraModesBest()
		{
			Game.DeleteSaves();
			// Records are written directly: a best time of 42 for Map1_2 and 5 cleared stages for
			// ExtraMode.
			RecordSaveData record = new RecordSaveData(myParameter.MAP_SEARCH.Map1_2);
			record.set_save_data("42");
			record.Save();
			record = new RecordSaveData(myParameter.MAP_SEARCH.ExtraMode);
			record.set_save_data("5");
			record.Save();
			Game.Start();

			Game.Tap(480, 510);
			// Map1_1 has no record file, so its slot reads "No Data".
			Assert.Equal("No Data", Game.Find<Label>("Stage01").Text);
			Assert.Equal("Map1_2     BestTime：42", Game.Find<Label>("Stage02").Text);
			// Six taps at (360, 96) page through the records until ExtraMode sits in the first
			// slot.
			for (int i = 0; i < 6; i++)
				Game.Tap(360, 96);
			Assert.Equal("ExtraMode     ClearStage：5", Game.Find<Label>("Stage01").Text);

			Game.Tap(840, 499);
			// Closing the panel removes the RecordPanel from the widget tree, not just hides it.
			Assert.False(Game.Has<project01.RecordPanel>());
		}

		[Fact]
		public void SkillPointsAreSpentWithinCapsAndReset()
		{
			Game.Continue(myParameter.MAP_SEARCH.Map1_2, Skills(4));

			// With 4 points, the fifth tap finds none left, so skill1 stays at 4 and the counter
			// at 0.
			for (int i = 0; i < 5; i++)
				Game.Tap(75, 165);
			Assert.Equal("4", Game.Find<Button>("skill1").Text);
			Assert.Equal("0", Game.Find<Label>("StatePointLabel").Text);
			// (180, 165) resets skill1, and all 4 points return to the total.
			Game.Tap(180, 165);
			Assert.Equal("0", Game.Find<Button>("skill1").Text);
			Assert.Equal(4, myParameter.parameter.get_SkillPoint().totalSkillPoint);

			// Two taps on the skill at (555, 345), then GO, store PaddleMaster 2 and open the
			// stage panel.
			Game.Tap(555, 345);
			Game.Tap(555, 345);
			Game.Tap(855, 435);
			Assert.Equal(2, myParameter.parameter.get_SkillPoint().PaddleMaster);
			Assert.True(Game.Has<project01.stage>());
		}

		[Fact]
		public void StageSelectOpensStagesUpToTheProgress()
		{
			// At progress Map1_3, the stage buttons are open up to stage1_3; stage1_4 and the hard
			// panel's button are closed.
			Game.Continue(myParameter.MAP_SEARCH.Map1_3, Skills(0));
			Game.Tap(855, 435);

			Assert.True(Game.Find<Button>("stage1_3").Enabled);
			Assert.False(Game.Find<Button>("stage1_4").Enabled);
			Assert.False(Game.Find<Button>("stage_ui_difficult").Enabled);
			// The tap at (645, 105) leaves the scene as MenuScene, while (465, 105) enters Map1_2.
			Game.Tap(645, 105);
			Assert.Equal("MenuScene", Director.Instance.CurrentScene.Name);

			Game.Tap(465, 105);
			Assert.Equal("GameScene", Director.Instance.CurrentScene.Name);
			Assert.Equal(myParameter.MAP_SEARCH.Map1_2, myParameter.parameter.get_mapSearch());
		}

		[Fact]
		public void AStageScrollsAndTheBallBreaksBricks()
		{
			Game.Continue(myParameter.MAP_SEARCH.Map1_1, Skills(0));
			Game.EnterStage(375, 105);
			GameScene scene = (GameScene)Director.Instance.CurrentScene;
			// Body index 5 of the physics scene is read as the paddle. Thirty frames with a finger
			// at x = 900 must move it right.
			float paddleX = GameScene._physics.sceneBodies[5].position.X;
			for (int i = 0; i < 30; i++)
				Game.Frame(Game.At(900, 300, TouchStatus.Move));
			Assert.True(GameScene._physics.sceneBodies[5].position.X > paddleX);

			// Plays for up to 120 s until the scroll position reaches 30. The camera's centre must
			// then pass 272 + 29 * 30 = 1142, where 272 is half of the 544-pixel screen height.
			Assert.True(Game.Play(() => myParameter.parameter.get_unit_position_now() >= 30, 120));
			Assert.True(scene.Camera2D.Center.Y > 272 + 29 * 30);
			Assert.Equal(myParameter.parameter.getBallStatus().HP.ToString(), Game.Find<Label>("HP_Label").Text);
			Assert.Equal(((int)scene.SceneTime).ToString(), Game.Find<Label>("TimeLabel").Text);
			Assert.Contains(scene.Children, node => node is Brick);
		}

		[Fact]
		public void TheKeyBrickCallsTheBossWhoseDefeatClearsTheStage()
		{
			// High MonsterBreaker and MaxHP levels (9 each) let one ball beat the boss within the
			// 900 s limits.
			Game.Continue(myParameter.MAP_SEARCH.Map1_1, Skills(1, 9, 9));
			Game.EnterStage(375, 105);

			Assert.True(Game.Play(() => myParameter.parameter.get_bossFlag(), 900));
			Assert.Contains(Director.Instance.CurrentScene.Children, node => node is Boss_A);
			Assert.True(Game.Play(() => Director.Instance.CurrentScene.Name == "Clear", 900));
			Assert.True(Game.Has<project01.scores_menu>());
			string time = Game.Find<Label>("Time").Text;
			// With no earlier record, this clear's time is also the best time.
			Assert.Equal(time, Game.Find<Label>("BestTime").Text);
			Assert.True(File.Exists("/Documents/Map1_1.dat"));
			// Progress moves on to Map1_2, and the total rises from 1 to 2.
			Assert.Equal(myParameter.MAP_SEARCH.Map1_2, myParameter.parameter.get_Enviroment().saveDataMap);
			Assert.Equal(2, myParameter.parameter.get_SkillPoint().totalSkillPoint);

			Game.Tap(465, 375);
			Assert.Equal("MenuScene", Director.Instance.CurrentScene.Name);
			Game.Shown<project01.play_UI>();
		}

		[Fact]
		public void AtNoHitPointsTheGameIsOverAndReturnsToTheMenu()
		{
			Game.Continue(myParameter.MAP_SEARCH.Map1_1, Skills(0));
			Game.EnterStage(375, 105);

			// Keeps the finger on the side away from the ball (900 when the ball is left of 480,
			// else 60). The loop ends once game_over_time rises above 0, or after 300 s.
			for (int i = 0; i < 60 * 300 && project01.GameOverPanel.game_over_time <= 0; i++)
				Game.Frame(Game.At(GameScene._ball.Position.X < 480 ? 900 : 60, 300, TouchStatus.Move));
			Assert.True(myParameter.parameter.getBallStatus().HP <= 0);
			// One more frame is needed before GameOverPanel is in the tree.
			Game.Frame();
			Assert.True(Game.Has<project01.GameOverPanel>());

			// The game-over screen still holds GameScene after 150 frames and has returned to
			// MenuScene by 190.
			Game.Frames(150);
			Assert.Equal("GameScene", Director.Instance.CurrentScene.Name);
			Game.Frames(40);
			Assert.Equal("MenuScene", Director.Instance.CurrentScene.Name);
			Game.Shown<project01.play_UI>();
		}

		[Fact]
		public void TheInGameMenuPausesSetsTheVolumesAndSavesOnBack()
		{
			Game.Continue(myParameter.MAP_SEARCH.Map1_1, Skills(0));
			Game.EnterStage(375, 105);
			Game.Frames(60);

			// The tap at (60, 514) opens the option menu.
			Game.Tap(60, 514);
			Assert.True(Game.Has<project01.option>());
			// SceneTime stays the same across the taps inside the menu, so the stage is paused.
			double time = Director.Instance.CurrentScene.SceneTime;
			Game.Tap(470, 104);
			Game.Tap(860, 204);
			Assert.Equal(time, Director.Instance.CurrentScene.SceneTime);
			Assert.Equal(0.2f, BGM_SF.bgmPlayer.Volume);

			// Leaving the menu resumes time and writes the save. Fields 1 and 2 hold BGM and Sound
			// as strings.
			Game.Tap(120, 435);
			Assert.False(Game.Has<project01.option>());
			Assert.Equal("GameScene", Director.Instance.CurrentScene.Name);
			Assert.True(Director.Instance.CurrentScene.SceneTime > time);
			AutoSaveData save = new AutoSaveData();
			save.Load();
			Assert.Equal(new[] { "0.2", "1" }, new[] { save.get_save_data()[1], save.get_save_data()[2] });
		}

		[Fact]
		public void ExtraModeFightsTheHardBossesOneAfterAnother()
		{
			Game.Save(myParameter.MAP_SEARCH.ExtraMode, Skills(0, 9, 9));
			Game.Start();
			Game.Tap(480, 450);
			Game.Shown<project01.play_UI>();
			// GO is pressed and released without Tap's trailing empty frame. The check can then
			// see Map1_1_Hard before its first update, with no bricks yet; the next frame brings
			// the boss.
			Game.Frame(Game.At(855, 435, TouchStatus.Down));
			Game.Frame(Game.At(855, 435, TouchStatus.Up));
			Assert.Equal(myParameter.MAP_SEARCH.Map1_1_Hard, myParameter.parameter.get_mapSearch());
			Assert.DoesNotContain(Director.Instance.CurrentScene.Children, node => node is Brick);
			Game.Frame();
			Assert.Contains(Director.Instance.CurrentScene.Children, node => node is Boss_A);
			// the screen's jump to the boss builds each row of bricks once, none stacked on another
			var bricks = Director.Instance.CurrentScene.Children.OfType<Brick>().Select(brick => brick.Position).ToList();
			Assert.Equal(bricks.Count, bricks.Distinct().Count());

			// After the boss falls, ExtraGameMenu counts 1 cleared stage and keeps the ball's HP
			// in extra_hp_now. The next stage starts with that same HP.
			Assert.True(Game.Play(() => Game.Has<project01.ExtraGameMenu>(), 900));
			Assert.Equal("1", Game.Find<Label>("ClearStage").Text);
			int hp = myParameter.parameter.getBallStatus().HP;
			Assert.Equal(hp, myParameter.parameter.extra_hp_now);
			Game.Tap(465, 375);
			Assert.Equal(myParameter.MAP_SEARCH.Map1_2_Hard, myParameter.parameter.get_mapSearch());
			Assert.Equal("GameScene", Director.Instance.CurrentScene.Name);
			Assert.Equal(hp, myParameter.parameter.getBallStatus().HP);
		}

		[Fact]
		public void MusicFollowsTheAreaAndTheBossAndEffectsPlayAtTheSavedVolumes()
		{
			Game.Save(myParameter.MAP_SEARCH.Map2_1, Skills(0, 9, 9), 0.3f, 0.7f);
			Game.Start();
			// The continue tap plays MenuButton.wav at the saved sound volume, 0.7.
			Game.Tap(480, 390);
			Assert.EndsWith("MenuButton.wav", SoundPlayer.LastPlayed.Source.FileName);
			Assert.Equal(0.7f, SoundPlayer.LastPlayed.Volume);

			// The stage at (375, 195) plays bgm002.mp3 at the BGM volume, 0.3. The boss's arrival
			// switches the music to boss.mp3.
			Game.EnterStage(375, 195);
			Assert.EndsWith("bgm002.mp3", BGM_SF.bgmPlayer.Source.FileName);
			Assert.Equal(0.3f, BGM_SF.bgmPlayer.Volume);
			Assert.True(Game.Play(() => myParameter.parameter.get_bossFlag(), 900));
			Assert.EndsWith("boss.mp3", BGM_SF.bgmPlayer.Source.FileName);
		}
	}
}
