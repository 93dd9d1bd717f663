using System.Collections.Generic;
using System.IO;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.UI;
using Xunit;
using RPG_Project;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RPG_Project.Tests
{
	// Drives the game as AppMain.Main does: its start, then frames with the touches of each.
	public static class Game
	{
		public static void DeleteSaves()
		{
			Directory.CreateDirectory("/Documents");
			foreach (string file in Directory.GetFiles("/Documents", "*.dat"))
				File.Delete(file);
		}

		public static void Start()
		{
			Director.Initialize(500, 400);
			UISystem.Initialize(Director.Instance.GL.Context);
			Parameter.myParameter.Instance.myParameterInit();
			TextureLoader.Instance.TextureLoaderInit();
			BGM_SF.Instance.SoundLoaderInit();
			TextureLoader.Instance.ImportTexture();
			project01.play_UI.game_play_flag = false;
			project01.play_UI.game_clear_flag = false;
			project01.play_UI.game_over_flag = false;
			project01.GameOverPanel.game_over_time = 0;
			Director.Instance.ReplaceScene(new MenuScene(MenuScene.UI_Scene.toMain_Menu));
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
			return new TouchData { Status = status, X = x / 960.0f - 0.5f, Y = y / 544.0f - 0.5f };
		}

		public static void Tap(float x, float y)
		{
			Frame(At(x, y, TouchStatus.Down));
			Frame(At(x, y, TouchStatus.Up));
			Frame();
		}

		public static T Shown<T>() where T : Sce.PlayStation.HighLevel.UI.Scene
		{
			return Assert.IsType<T>(UISystem.CurrentScene);
		}
	}
}
