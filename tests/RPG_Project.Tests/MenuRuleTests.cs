/*
 * Checks the rules behind the menus: skill caps and refunds, stage unlocking, the padding and
 * round trip of save files, best-time records and the counting of extra mode's rounds. Some tests
 * tap through the menus. Others write RecordSaveData and AutoSaveData files themselves, set
 * myParameter.parameter's map and the play_UI flags by hand, or build a scores_menu on a bare
 * panel, then read labels, button states and the saved strings.
 */
using System.IO;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.UI;
using Xunit;
using Parameter;

namespace RPG_Project.Tests
{
	// The rules the menus rest on: skill caps, stage unlocking, saved data and records,
	// extra mode's rounds, and the in-game menu's pages.
	public class MenuRuleTests
	{
		[Fact]
		public void EachSkillStopsAtItsCapAndItsResetGivesThePointsBack()
		{
			// 43 points is exactly the sum of all caps: 9 + 9 + 9 + 9 + 4 + 3.
			Game.Continue(myParameter.MAP_SEARCH.Map2_1, new myParameter.SkillPoint { totalSkillPoint = 43 });
			// Two rows of three skill buttons (y = 165 and 345 at x = 75, 315, 555), in the order
			// of the fields asserted below.
			float[][] skills = { new float[] { 75, 165 }, new float[] { 75, 345 }, new float[] { 315, 165 }, new float[] { 315, 345 }, new float[] { 555, 165 }, new float[] { 555, 345 } };
			// Ten taps each go past every cap, so each skill stops at its own cap and the total
			// ends at 0.
			foreach (float[] skill in skills)
				for (int i = 0; i < 10; i++)
					Game.Tap(skill[0], skill[1]);

			myParameter.SkillPoint spent = myParameter.parameter.get_SkillPoint();
			Assert.Equal(new[] { 9, 9, 9, 9, 4, 3, 0 }, new[] { spent.BrickBreakerPoint, spent.MonsterBreakerPoint, spent.MaxHP, spent.HP_Regen, spent.TrapImmunity, spent.PaddleMaster, spent.totalSkillPoint });
			Assert.Equal(1f, Game.Find<ImageBox>("Item5").Alpha);
			// With MaxHP at 9, the status label reads "HP:120".
			Assert.Equal("HP:120", Game.Find<Label>("hitpoint").Text);

			// Each reset button sits 105 px right of its skill. Resetting TrapImmunity (4) and
			// HP_Regen (9) gives back 4 + 9 = 13 points. Item2 dims to 0.1 and the regen label
			// returns to "6Sec/1HP".
			Game.Tap(660, 165);
			Assert.Equal(0.1f, Game.Find<ImageBox>("Item2").Alpha);
			Game.Tap(420, 345);
			Assert.Equal(13, myParameter.parameter.get_SkillPoint().totalSkillPoint);
			Assert.Equal("6Sec/1HP", Game.Find<Label>("hp_regen").Text);
		}

		[Fact]
		public void HardStagesOpenAtProgress21AndExtraModeAt42()
		{
			// Even Map3_7, the last normal stage, leaves the hard panel's button closed.
			Game.Continue(myParameter.MAP_SEARCH.Map3_7, new myParameter.SkillPoint());
			Game.Tap(855, 435);
			Assert.True(Game.Find<Button>("stage3_7").Enabled);
			Assert.False(Game.Find<Button>("stage_ui_difficult").Enabled);

			// At Map1_2_Hard, the hard panel opens stages up to stage1_2, but extragame stays
			// disabled. The taps at (420, 435) and (120, 435) step back to the stage and skill
			// panels.
			Game.Save(myParameter.MAP_SEARCH.Map1_2_Hard, new myParameter.SkillPoint());
			Game.Start();
			Assert.False(Game.Find<Button>("extragame").Enabled);
			Game.Tap(480, 390);
			Game.Tap(855, 435);
			Game.Tap(780, 435);
			Assert.True(Game.Has<project01.stage_hard>());
			Assert.True(Game.Find<Button>("stage1_2").Enabled);
			Assert.False(Game.Find<Button>("stage1_3").Enabled);
			Game.Tap(420, 435);
			Assert.True(Game.Has<project01.stage>());
			Game.Tap(120, 435);
			Assert.True(Game.Has<project01.state>());

			// Only an ExtraMode save enables extragame.
			Game.Save(myParameter.MAP_SEARCH.ExtraMode, new myParameter.SkillPoint());
			Game.Start();
			Assert.True(Game.Find<Button>("extragame").Enabled);
		}

		[Fact]
		public void RecordsArePaddedToFourDigitsAndRoundTrip()
		{
			Game.DeleteSaves();
			RecordSaveData record = new RecordSaveData(myParameter.MAP_SEARCH.Map2_5);
			// Without a file, the record reads "9999".
			Assert.False(record.get_isFileExist());
			Assert.Equal("9999", record.get_save_data());
			// set_save_data pads on the left to four digits, for example "7" becomes "0007" and ""
			// becomes "0000". "12345" stays five characters, since PadLeft never cuts.
			foreach (string time in new[] { "", "7", "42", "123", "2048", "12345" }) {
				record.set_save_data(time);
				Assert.Equal(time.PadLeft(4, '0'), record.get_save_data());
			}
			record.Save();
			RecordSaveData loaded = new RecordSaveData(myParameter.MAP_SEARCH.Map2_5);
			loaded.Load();
			Assert.True(loaded.get_isFileExist());
			Assert.Equal("12345", loaded.get_save_data());
		}

		// the score panel of a stage cleared after ten seconds
		static void Clear(myParameter.MAP_SEARCH map, string bestBefore)
		{
			// A record is written only when bestBefore is given. The map is set directly, and 600
			// frames at 60 per second make the 10 s that the Time label must show.
			Game.DeleteSaves();
			if (bestBefore != null) {
				RecordSaveData record = new RecordSaveData(map);
				record.set_save_data(bestBefore);
				record.Save();
			}
			Game.Start();
			myParameter.parameter.Set_mapSearch(map);
			Game.Frames(600);
			// The scores_menu is built on a bare 660 × 390 panel with a button created only to be
			// passed in.
			Panel panel = new Panel();
			panel.SetSize(660, 390);
			Button menu = new Button();
			UISystem.CurrentScene.RootWidget.AddChildLast(panel);
			panel.AddChildLast(new project01.scores_menu(panel, menu));
			Assert.Equal("10", Game.Find<Label>("Time").Text);
		}

		[Fact]
		public void TheBestTimeIsKeptUnlessBeatenAndTheLastStageLeadsToTheTitle()
		{
			// An older best of 5 beats 10 and is kept. A best of 20 is beaten, so 10 is shown and
			// saved as "0010".
			Clear(myParameter.MAP_SEARCH.Map1_4, "0005");
			Assert.Equal("5", Game.Find<Label>("BestTime").Text);
			Clear(myParameter.MAP_SEARCH.Map1_4, "0020");
			Assert.Equal("10", Game.Find<Label>("BestTime").Text);
			RecordSaveData record = new RecordSaveData(myParameter.MAP_SEARCH.Map1_4);
			record.Load();
			Assert.Equal("0010", record.get_save_data());

			// A clear of the last hard stage with no record still writes its file. The tap at
			// (315, 315) then leads to main_menu.
			Clear(myParameter.MAP_SEARCH.Map3_7_Hard, null);
			Assert.True(File.Exists("/Documents/Map3_7_Hard.dat"));
			Game.Tap(210 + 105, 270 + 45);
			Game.Shown<project01.main_menu>();
		}

		[Fact]
		public void SavedDataStartsAsANewGameAndRoundTrips()
		{
			Game.DeleteSaves();
			AutoSaveData save = new AutoSaveData();
			Assert.False(save.get_isFileExist());
			// A missing save gives the new-game values: map 0, volumes 0.5, 2 points, all six
			// levels 0.
			Assert.Equal(new[] { "0", "0.5", "0.5", "2", "0", "0", "0", "0", "0", "0" }, save.get_save_data());

			myParameter.ENVIROMENT enviroment = new myParameter.ENVIROMENT { saveDataMap = myParameter.MAP_SEARCH.Map2_2_Hard, BGM = 0.8f, Sound = 0.1f };
			save.set_save_data(enviroment, new myParameter.SkillPoint { totalSkillPoint = 1, BrickBreakerPoint = 2, MonsterBreakerPoint = 3, MaxHP = 4, HP_Regen = 5, TrapImmunity = 3, PaddleMaster = 2 });
			save.Save();
			AutoSaveData loaded = new AutoSaveData();
			loaded.Load();
			Assert.True(loaded.get_isFileExist());
			// The map is saved as its number, "29", followed by the volumes, the total and the six
			// levels.
			Assert.Equal(new[] { "29", "0.8", "0.1", "1", "2", "3", "4", "5", "3", "2" }, loaded.get_save_data());
		}

		[Fact]
		public void ExtraModeCountsRoundsAndKeepsTheBestRun()
		{
			Game.Save(myParameter.MAP_SEARCH.ExtraMode, new myParameter.SkillPoint());
			RecordSaveData record = new RecordSaveData(myParameter.MAP_SEARCH.ExtraMode);
			record.set_save_data("22");
			record.Save();
			Game.Start();
			Game.Tap(480, 450);
			// Finishing Map3_7_Hard in round 1 counts 21 stages, and the saved best of 22 stays.
			myParameter.parameter.Set_mapSearch(myParameter.MAP_SEARCH.Map3_7_Hard);
			project01.play_UI.game_clear_flag = true;
			Game.Frame();
			Assert.Equal("21", Game.Find<Label>("ClearStage").Text);
			Assert.Equal("22", Game.Find<Label>("BestRecord").Text);

			Game.Tap(465, 375);
			// Going on restarts at Map1_1_Hard in round 2.
			Assert.Equal(myParameter.MAP_SEARCH.Map1_1_Hard, myParameter.parameter.get_mapSearch());
			Assert.Equal(2, myParameter.parameter.extra_game_round);
			// Losing at Map1_3_Hard in round 2 counts 21 + 3 = 24, which beats 22. extra_hp_now
			// drops to 0.
			myParameter.parameter.Set_mapSearch(myParameter.MAP_SEARCH.Map1_3_Hard);
			project01.play_UI.game_over_flag = true;
			Game.Frame();
			Assert.Equal("24", Game.Find<Label>("ClearStage").Text);
			Assert.Equal("24", Game.Find<Label>("BestRecord").Text);
			Assert.Equal(0, myParameter.parameter.extra_hp_now);

			// Leaving returns to main_menu, sets the round back to 1 and saves the record as
			// "0024".
			Game.Tap(465, 375);
			Game.Shown<project01.main_menu>();
			Assert.Equal(1, myParameter.parameter.extra_game_round);
			record.Load();
			Assert.Equal("0024", record.get_save_data());
		}

		[Fact]
		public void TheInGameMenuLeadsToTheTutorialTheStaffAndTheTitle()
		{
			Game.Continue(myParameter.MAP_SEARCH.Map1_1, new myParameter.SkillPoint());
			Game.EnterStage(375, 105);
			Game.Frames(30);
			Game.Tap(60, 514);

			// (495, 285) opens the tutorial, (840, 439) moves it to its PagePanel, and the drag
			// swipes a page before (840, 439) closes it.
			Game.Tap(495, 285);
			Assert.True(Game.Has<project01.guide_1>() && Game.Has<project01.guide_2>());
			Game.Tap(840, 439);
			Assert.True(Game.Has<PagePanel>());
			Game.Drag(700, 300, 200, 300);
			Game.Tap(840, 439);
			Assert.False(Game.Has<PagePanel>());

			// (810, 285) shows the staff panel, and the same corner button closes it.
			Game.Tap(810, 285);
			Assert.True(Game.Has<project01.staff>());
			Game.Tap(840, 439);
			Assert.False(Game.Has<project01.staff>());

			// The title button asks first: (600, 315) keeps the option scene, and (360, 315)
			// returns to main_menu.
			Game.Tap(165, 285);
			Game.Tap(600, 315);
			Assert.Equal("option", Director.Instance.CurrentScene.Name);
			Game.Tap(165, 285);
			Game.Tap(360, 315);
			Assert.Equal("MenuScene", Director.Instance.CurrentScene.Name);
			Game.Shown<project01.main_menu>();
		}
	}
}
