/*
 * Shows an options panel over a menu. Its sliders feed music and sound levels into a shared
 * settings value each frame. Its buttons close it with an autosave, open a yes/no confirmation, or
 * add tutorial pages or a staff panel to the display panel. Settings are loaded in the constructor
 * and written back only on close.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.UI;
using Vector = Sce.PlayStation.HighLevel.Physics2D.Vector;
using RPG_Project;
using Parameter;
namespace project01
{
	public partial class option : Panel
	{
		/// <summary>
		/// Static, so all option instances share the settings value that the constructor loads and
		/// OnUpdate keeps updated.
		/// </summary>
		static myParameter.ENVIROMENT enviroment;

		public option(Panel displayPanel,Panel check_panel, Button menu_button)
		{
			// Runs first because the sliders set below are created here, with a default of 5.
			InitializeWidget();
			enviroment = myParameter.parameter.get_Enviroment();
			// Without a music player the music slider keeps its default, and OnUpdate never
			// updates the stored music level.
			if (BGM_SF.bgmPlayer != null)
			{
				BGM_SF.bgmPlayer.Volume = enviroment.BGM;
				BGM_slider.Value = enviroment.BGM * 10;
			}

			sound_slider.Value = enviroment.Sound * 10;

			if (Director.Instance.CurrentScene.Name == "option")
			{
				Director.Instance.CurrentScene.Name = "option";
				Director.Instance.Pause();
			}

			// Stores the settings, detaches this panel and re-enables the menu button. It then
			// autosaves the settings with the current skill points before resuming a paused
			// director.
			back_button.ButtonAction += delegate(object sender, TouchEventArgs e)
			{
				myParameter.parameter.Set_Enviroment(enviroment);
				displayPanel.RemoveChild(this);
				menu_button.Enabled = true;
				myParameter.SkillPoint sp = myParameter.parameter.get_SkillPoint();
				AutoSaveData save_data = new AutoSaveData();
				save_data.set_save_data(enviroment, sp);
				save_data.Save();

				if (Director.Instance.CurrentScene.Name == "option")
				{
					Director.Instance.CurrentScene.Name = "GameScene";
					Director.Instance.Resume();
				}

				BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.MenuButton);
			};

			main_button.ButtonAction += delegate(object sender, TouchEventArgs e) {
				main_button.Enabled = false;
				tutorial_button.Enabled = false;
				back_button.Enabled = false;
				check_panel.Visible = true;
				yes_or_no y_o_n = new yes_or_no(check_panel, main_button, tutorial_button, back_button, enviroment);
				y_o_n.SetSize(check_panel.Width, check_panel.Height);
				check_panel.AddChildLast (y_o_n);

				myParameter.parameter.extra_game_round = 1;

				BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.MenuButton);
			};

			tutorial_button.ButtonAction += delegate(object sender, TouchEventArgs e) {
				PagePanel page = new PagePanel ();
				page.Name = "TutorialPanel";
				page.SetPosition (0.0f, 0.0f);
				page.SetSize (displayPanel.Width, displayPanel.Height);
				page.Anchors = Anchors.None;
				page.Visible = true;

				page.AddPage (new guide_1 ());
				page.AddPage (new guide_2 (displayPanel, page));

				displayPanel.AddChildLast (page);

				BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.MenuButton);
			};

			staff_button.ButtonAction += delegate(object sender, TouchEventArgs e) {
				Panel staff_panel = new staff (displayPanel);
				staff_panel.SetSize (displayPanel.Width, displayPanel.Height);

				displayPanel.AddChildLast (staff_panel);

				BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.MenuButton);
			};
		}

		/// <summary>
		/// Sliders run from 0 to 10 in steps of 1, so dividing by 10 gives a level from 0 to 1; a
		/// slider at 7 sets volume 0.7.
		/// </summary>
		protected override void OnUpdate (float elapsedTime) {
			base.OnUpdate(elapsedTime);
			if (BGM_SF.bgmPlayer != null) {
				BGM_SF.bgmPlayer.Volume = BGM_slider.Value / 10;
				enviroment.BGM = BGM_slider.Value / 10;
			}
			enviroment.Sound = sound_slider.Value / 10;
		}
	}
}
