using System;
using System.Collections.Generic;
using System.IO;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.UI;
using Xunit;
using Parameter;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RPG_Project.Tests
{
	// Drives the game as AppMain.Main does: its start, then frames with the touches of each.
	public static class Game
	{
		public static void DeleteSaves()
		{
			// Directory.GetFiles throws on a folder that does not exist, so it is made first.
			Directory.CreateDirectory("/Documents");
			foreach (string file in Directory.GetFiles("/Documents", "*.dat"))
				File.Delete(file);
		}

		// saved progress and skills, as the game writes them
		public static void Save(myParameter.MAP_SEARCH progress, myParameter.SkillPoint skills, float bgm = 0.5f, float sound = 0.5f)
		{
			// Every .dat file goes, records included, so only this save is on disk when the game
			// starts.
			DeleteSaves();
			myParameter.ENVIROMENT enviroment = new myParameter.ENVIROMENT { saveDataMap = progress, BGM = bgm, Sound = sound };
			AutoSaveData save = new AutoSaveData();
			save.set_save_data(enviroment, skills);
			save.Save();
		}

		// as the program starts, after the last one closed
		public static void Start()
		{
			// Director's state is static and lasts from test to test; that is also why the
			// assembly turns off parallel tests.
			if (Director.Instance != null)
				Director.Terminate();
			Director.Initialize(500, 400);
			UISystem.Initialize(Director.Instance.GL.Context);
			myParameter.Instance.myParameterInit();
			TextureLoader.Instance.TextureLoaderInit();
			BGM_SF.Instance.SoundLoaderInit();
			TextureLoader.Instance.ImportTexture();
			// These static flags outlive a Start, so a stage left cleared or lost in one test
			// would show its panel in the next.
			project01.play_UI.game_play_flag = false;
			project01.play_UI.game_clear_flag = false;
			project01.play_UI.game_over_flag = false;
			project01.GameOverPanel.game_over_time = 0;
			Director.Instance.ReplaceScene(new MenuScene(MenuScene.UI_Scene.toMain_Menu));
		}

		// a saved game continued from the main menu, at the skill panel
		public static void Continue(myParameter.MAP_SEARCH progress, myParameter.SkillPoint skills)
		{
			Save(progress, skills);
			Start();
			Tap(480, 390);
			Shown<project01.play_UI>();
		}

		// from the skill panel: GO, then a stage button of the stage panel
		public static void EnterStage(float x, float y)
		{
			Tap(855, 435);
			Tap(x, y);
			Assert.Equal("GameScene", Director.Instance.CurrentScene.Name);
		}

		// one pass of Main's loop
		public static void Frame(params TouchData[] touches)
		{
			List<TouchData> data = Touch.GetData(0);
			data.Clear();
			data.AddRange(touches);
			Director.Instance.Update();
			if (Director.Instance.CurrentScene.Name != "GameScene") {
				UISystem.Update(data);
			} else {
				// While a stage runs, the UI gets an empty list; the touches reach only
				// Director.Update.
				data.Clear();
				UISystem.Update(data);
				GameScene._physics.Simulate();
				GameScene.PhysicsCol();
			}
		}

		public static void Frames(int count)
		{
			for (int i = 0; i < count; i++)
				Frame();
		}

		public static TouchData At(float x, float y, TouchStatus status)
		{
			// Screen pixels of a 960 by 544 screen to -0.5 to 0.5: (480, 272) gives (0, 0), (960,
			// 544) gives (0.5, 0.5).
			return new TouchData { Status = status, X = x / 960.0f - 0.5f, Y = y / 544.0f - 0.5f };
		}

		public static void Tap(float x, float y)
		{
			Frame(At(x, y, TouchStatus.Down));
			Frame(At(x, y, TouchStatus.Up));
			// A frame with no touch follows the release, so the next Tap or Frame starts with no
			// finger down.
			Frame();
		}

		public static void Drag(float x1, float y1, float x2, float y2)
		{
			Frame(At(x1, y1, TouchStatus.Down));
			Frame(At((x1 + x2) / 2, (y1 + y2) / 2, TouchStatus.Move));
			Frame(At(x2, y2, TouchStatus.Up));
			Frame();
		}

		// plays the stage, the finger under the ball, until done() or the time is up
		public static bool Play(Func<bool> done, int seconds)
		{
			// 60 frames a second. done is checked before each frame and once after the last.
			for (int i = 0; i < seconds * 60; i++) {
				if (done())
					return true;
				if (Director.Instance.CurrentScene.Name == "GameScene")
					Frame(At(GameScene._ball.Position.X, 300, TouchStatus.Move));
				else
					Frame();
			}
			return done();
		}

		public static T Shown<T>() where T : Sce.PlayStation.HighLevel.UI.Scene
		{
			return Assert.IsType<T>(UISystem.CurrentScene);
		}

		// the widget of that name in the shown UI scene
		public static T Find<T>(string name) where T : Widget
		{
			T found = Find<T>(UISystem.CurrentScene.RootWidget, name);
			Assert.True(found != null, name + " is not shown");
			return found;
		}

		static T Find<T>(Widget widget, string name) where T : Widget
		{
			// Depth first: the first widget with both this name and this type wins.
			if (widget.Name == name && widget is T)
				return (T)widget;
			foreach (Widget child in widget.children) {
				T found = Find<T>(child, name);
				if (found != null)
					return found;
			}
			return null;
		}

		public static bool Has<T>() where T : Widget
		{
			return Has<T>(UISystem.CurrentScene.RootWidget);
		}

		static bool Has<T>(Widget widget) where T : Widget
		{
			return widget is T || widget.children.Exists(Has<T>);
		}
	}
}
