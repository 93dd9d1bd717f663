/*
 * Draws the heads-up layer over the game: a bottom bar with HP, elapsed time and a menu button,
 * plus panels that host the option, result and game-over overlays. Other code signals events
 * through the static flags. OnUpdate polls them each frame and clears each flag before acting, so
 * one signal builds one overlay, and it disables the menu button while an overlay is up. OnUpdate
 * also refreshes the labels and shows or hides DisplayPanel by the current GameEngine2D scene
 * name. Every widget field is created in InitializeWidget, so the constructor must call it before
 * touching any of them.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.HighLevel.UI;
using RPG_Project;

using Parameter;

using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

namespace project01
{
	public class play_UI : global::Sce.PlayStation.HighLevel.UI.Scene
	{
		/// <summary>
		/// When set, the next OnUpdate opens the same option overlay that the menu button opens
		/// outside GameScene.
		/// </summary>
		static public bool game_play_flag = false;
		/// <summary>
		/// When set, the next OnUpdate pauses the Director and shows the extra-mode menu or the
		/// score menu in NextPanel.
		/// </summary>
		static public bool game_clear_flag = false;
		static public bool game_over_flag = false;
		/// <summary>
		/// Copied from the button after layout, so with the horizontal layout these hold (0, 484)
		/// and (120, 60).
		/// </summary>
		static public Vector2 menu_button_position;
		static public Vector2 menu_button_size;

		ImageBox gold;
		ImageBox hp;
		ImageBox space;
		Sce.PlayStation.HighLevel.UI.Button menu_button;
		Sce.PlayStation.HighLevel.UI.Label HP_Label;
		Sce.PlayStation.HighLevel.UI.Label TimeLabel;
		Panel DisplayPanel;
		Panel CheckPanel;
		Panel NextPanel;
		Panel game_over_panel;

		private LayoutOrientation _currentLayoutOrientation;

		public play_UI ()
		{
			InitializeWidget ();

			// Read only after InitializeWidget, because SetWidgetLayout is what gives the button
			// its position and size.
			menu_button_position = new Vector2 (this.menu_button.X, this.menu_button.Y);
			menu_button_size = new Vector2 (this.menu_button.Width, this.menu_button.Height);

			TimeLabel.Text = "0";

			this.menu_button.Enabled = true;

			// Added first, so overlays appended later with AddChildLast follow it in
			// DisplayPanel's child order.
			state is1 = new state (this.DisplayPanel);
			is1.SetSize (DisplayPanel.Width, DisplayPanel.Height);
			DisplayPanel.AddChildFirst (is1);
			this.menu_button.ButtonAction += (object sender, TouchEventArgs e) => {
				// DisplayPanel is hidden and disabled during GameScene, so the button opens
				// nothing there.
				if (Director.Instance.CurrentScene.Name != "GameScene"){
					option opni = new option (this.DisplayPanel, this.CheckPanel, this.menu_button);
					opni.SetSize (this.DisplayPanel.Width, this.DisplayPanel.Height);
					// Disabled so further presses cannot stack more overlays on top of this one.
					this.menu_button.Enabled = false;
					this.DisplayPanel.AddChildLast (opni);

					BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.MenuButton);
				}
			};
		
		}

		protected override void OnUpdate(float elapsedTime)
		{
			base.OnUpdate(elapsedTime);
			if (game_play_flag == true) {
				// Cleared before building, so the overlay is created once per request rather than
				// every frame.
				game_play_flag = false;
				option opni = new option (this.DisplayPanel, this.CheckPanel, this.menu_button);
				opni.SetSize (this.DisplayPanel.Width, this.DisplayPanel.Height);
				this.menu_button.Enabled = false;
				this.DisplayPanel.AddChildLast (opni);
			}

			// Fetched each frame, so the HP label tracks the current value.
			PlayerInformation.BallStatus ballStatus = myParameter.parameter.getBallStatus ();

			// The menu scene shows dashes in place of time and HP.
			if (Director.Instance.CurrentScene.Name == "MenuScene") {
				TimeLabel.Text = "--";
				HP_Label.Text = "--";
			} else {
				// Past 9999 the label is no longer written and keeps its last text; for example,
				// SceneTime 10000.4 casts to 10000, fails the test, and whatever the earlier frame
				// wrote stays shown.
				if((int)Director.Instance.CurrentScene.SceneTime <= 9999)	TimeLabel.Text = ((int)Director.Instance.CurrentScene.SceneTime).ToString ();
				HP_Label.Text = ballStatus.HP.ToString ();
			}

			// Hidden and disabled during play and on the Clear scene, so the panel neither draws
			// nor takes input over the play field.
			if (Director.Instance.CurrentScene.Name == "GameScene"　|| Director.Instance.CurrentScene.Name == "Clear" ) {
				this.DisplayPanel.Visible = false;
				this.DisplayPanel.Enabled = false;

			} else {
				this.DisplayPanel.Visible = true;
				this.DisplayPanel.Enabled = true;
			}

			if (game_clear_flag == true) {
				game_clear_flag = false;
				// Pauses the game scene behind the result menu.
				Director.Instance.Pause ();
				this.NextPanel.Visible = true;

				if (myParameter.parameter.get_extra_mode_flag ()) {
					ExtraGameMenu next_menu = new ExtraGameMenu (this.NextPanel, this.menu_button, false);
					next_menu.SetSize(this.NextPanel.Width, this.NextPanel.Height);
					this.menu_button.Enabled = false;
					this.NextPanel.AddChildLast (next_menu);

					// Keeps the HP left at the moment of clearing; the extra-mode game-over branch
					// stores 0 instead.
					myParameter.parameter.extra_hp_now = ballStatus.HP;

				} else {

					scores_menu score_menu = new scores_menu (this.NextPanel, this.menu_button);
					score_menu.SetSize(this.NextPanel.Width, this.NextPanel.Height);
					this.menu_button.Enabled = false;
					this.NextPanel.AddChildLast (score_menu);
				}
			}

			if (game_over_flag == true) {
				
				// In extra mode a game over reuses ExtraGameMenu in NextPanel with its last
				// argument true and pauses the Director. Otherwise GameOverPanel goes into
				// game_over_panel, and this branch does not pause the Director.
				if (myParameter.parameter.get_extra_mode_flag ()) {
					
					game_over_flag = false;
					NextPanel.Visible = true;
					myParameter.parameter.extra_hp_now = 0;

					ExtraGameMenu next_menu = new ExtraGameMenu (this.NextPanel, this.menu_button, true);
					next_menu.SetSize(this.NextPanel.Width, this.NextPanel.Height);
					this.menu_button.Enabled = false;
					this.NextPanel.AddChildLast (next_menu);

					Director.Instance.Pause ();
				} else {
					game_over_flag = false;
					game_over_panel.Visible = true;
					this.menu_button.Enabled = false;

					// Alpha 0 replaces the grey background set in InitializeWidget, so only the
					// GameOverPanel content shows.
					game_over_panel.BackgroundColor = new UIColor (0.0f, 0.0f, 0.0f, 0.0f);
					GameOverPanel over_panel = new GameOverPanel (game_over_panel, menu_button);
					over_panel.SetSize (game_over_panel.Width, game_over_panel.Height);
					game_over_panel.AddChildLast (over_panel);
				}
            }
			
		}

		private void InitializeWidget ()
		{
			// The parameterless form always uses the horizontal layout.
			InitializeWidget (LayoutOrientation.Horizontal);
		}

		/// <summary>
		/// Creates and names each widget and sets its images, fonts and colours. It then adds them
		/// to RootWidget and positions them; SetWidgetLayout must run after the widgets exist.
		/// </summary>
		private void InitializeWidget (LayoutOrientation orientation)
		{
			gold = new ImageBox ();
			gold.Name = "gold";
			hp = new ImageBox ();
			hp.Name = "hp";
			space = new ImageBox ();
			space.Name = "space";
			menu_button = new Sce.PlayStation.HighLevel.UI.Button ();
			menu_button.Name = "menu_button";
			HP_Label = new Sce.PlayStation.HighLevel.UI.Label ();
			HP_Label.Name = "HP_Label";
			TimeLabel = new Sce.PlayStation.HighLevel.UI.Label ();
			TimeLabel.Name = "TimeLabel";
			DisplayPanel = new Panel ();
			DisplayPanel.Name = "DisplayPanel";
			CheckPanel = new Panel ();
			CheckPanel.Name = "CheckPanel";
			NextPanel = new Panel ();
			NextPanel.Name = "NextPanel";
			game_over_panel = new Panel ();
			game_over_panel.Name = "game_over_panel";

			gold.Image = new ImageAsset ("/Application/assets/project_01/play_ui_gold.png");
			hp.Image = new ImageAsset ("/Application/assets/project_01/play_ui_hp.png");
			space.Image = new ImageAsset ("/Application/assets/project_01/play_ui_space.png");

			menu_button.TextColor = new UIColor (0.0f, 0.0f, 0.0f, 1.0f);
			menu_button.TextFont = new UIFont (FontAlias.System, 25, FontStyle.Regular);
			menu_button.Style = ButtonStyle.Custom;
			menu_button.CustomImage = new CustomButtonImageSettings () {
				BackgroundNormalImage = new ImageAsset ("/Application/assets/project_01/play_ui_menu.png"),
				BackgroundPressedImage = new ImageAsset ("/Application/assets/project_01/play_ui_menu2.png"),
				BackgroundDisabledImage = new ImageAsset ("/Application/assets/project_01/play_ui_menu2.png"),
				BackgroundNinePatchMargin = new NinePatchMargin (0, 0, 0, 0),
			};

			HP_Label.TextColor = new UIColor (1.0f, 0.0f, 0.0f, 1.0f);
			HP_Label.Font = new UIFont (FontAlias.System, 36, FontStyle.Bold);
			HP_Label.LineBreak = LineBreak.Character;

			TimeLabel.TextColor = new UIColor (1.0f, 0.0f, 0.0f, 1.0f);
			TimeLabel.Font = new UIFont (FontAlias.System, 36, FontStyle.Bold);
			TimeLabel.LineBreak = LineBreak.Character;

			DisplayPanel.BackgroundColor = new UIColor (0.6f, 0.6f, 0.6f, 1.0f);
			DisplayPanel.Clip = true;
			CheckPanel.BackgroundColor = new UIColor (0.6f, 0.6f, 0.6f, 1.0f);
			CheckPanel.Clip = true;
			NextPanel.BackgroundColor = new UIColor (0.6f, 0.6f, 0.6f, 1.0f);
			NextPanel.Clip = true;
			game_over_panel.BackgroundColor = new UIColor (0.6f, 0.6f, 0.6f, 1.0f);
			game_over_panel.Clip = true;

			// Added in this order, with the four panels last, after the bar widgets.
			this.RootWidget.AddChildLast (gold);
			this.RootWidget.AddChildLast (hp);
			this.RootWidget.AddChildLast (space);
			this.RootWidget.AddChildLast (menu_button);
			this.RootWidget.AddChildLast (HP_Label);
			this.RootWidget.AddChildLast (TimeLabel);
			this.RootWidget.AddChildLast (DisplayPanel);
			this.RootWidget.AddChildLast (CheckPanel);
			this.RootWidget.AddChildLast (NextPanel);
			this.RootWidget.AddChildLast (game_over_panel);

			SetWidgetLayout (orientation);

			UpdateLanguage ();
		}

		/// <summary>
		/// Vertical uses a 544×960 design with fixed placements and every panel visible; any other
		/// value gets the 960×544 layout.
		/// </summary>
		public void SetWidgetLayout (LayoutOrientation orientation)
		{
			switch (orientation) {
			case LayoutOrientation.Vertical:
				this.DesignWidth = 544;
				this.DesignHeight = 960;

				gold.SetPosition (319, 337);
				gold.SetSize (200, 200);
				gold.Anchors = Anchors.None;
				gold.Visible = true;

				hp.SetPosition (600, 344);
				hp.SetSize (200, 200);
				hp.Anchors = Anchors.None;
				hp.Visible = true;

				space.SetPosition (145, 401);
				space.SetSize (200, 200);
				space.Anchors = Anchors.None;
				space.Visible = true;

				menu_button.SetPosition (0, 484);
				menu_button.SetSize (214, 56);
				menu_button.Anchors = Anchors.None;
				menu_button.Visible = true;

				HP_Label.SetPosition (394, 365);
				HP_Label.SetSize (214, 36);
				HP_Label.Anchors = Anchors.None;
				HP_Label.Visible = true;

				TimeLabel.SetPosition (641, 364);
				TimeLabel.SetSize (214, 36);
				TimeLabel.Anchors = Anchors.None;
				TimeLabel.Visible = true;

				DisplayPanel.SetPosition (286, 169);
				DisplayPanel.SetSize (100, 100);
				DisplayPanel.Anchors = Anchors.None;
				DisplayPanel.Visible = true;

				CheckPanel.SetPosition (1090, 573);
				CheckPanel.SetSize (100, 100);
				CheckPanel.Anchors = Anchors.None;
				CheckPanel.Visible = true;

				NextPanel.SetPosition (292, 256);
				NextPanel.SetSize (100, 100);
				NextPanel.Anchors = Anchors.None;
				NextPanel.Visible = true;

				game_over_panel.SetPosition (383, 149);
				game_over_panel.SetSize (100, 100);
				game_over_panel.Anchors = Anchors.None;
				game_over_panel.Visible = true;
				break;

			default:
				// The bar sits at y 484 with height 60, so 484 + 60 meets the 544 design height,
				// and DisplayPanel fills the 960×484 area above it.
				this.DesignWidth = 960;
				this.DesignHeight = 544;

				gold.SetPosition (600, 484);
				gold.SetSize (360, 60);
				// Of the bar widgets, only gold also stretches with the screen width.
				gold.Anchors = Anchors.Bottom | Anchors.Width;
				gold.Visible = true;

				hp.SetPosition (360, 484);
				hp.SetSize (240, 60);
				hp.Anchors = Anchors.Bottom;
				hp.Visible = true;

				space.SetPosition (120, 484);
				space.SetSize (240, 60);
				space.Anchors = Anchors.Bottom;
				space.Visible = true;

				menu_button.SetPosition (0, 484);
				menu_button.SetSize (120, 60);
				menu_button.Anchors = Anchors.None;
				menu_button.Visible = true;

				HP_Label.SetPosition (418, 484);
				HP_Label.SetSize (180, 60);
				HP_Label.Anchors = Anchors.None;
				HP_Label.Visible = true;

				TimeLabel.SetPosition (700, 484);
				TimeLabel.SetSize (180, 60);
				TimeLabel.Anchors = Anchors.None;
				TimeLabel.Visible = true;

				DisplayPanel.SetPosition (0, 0);
				DisplayPanel.SetSize (960, 484);
				DisplayPanel.Anchors = Anchors.None;
				DisplayPanel.Visible = true;

				CheckPanel.SetPosition (180, 180);
				CheckPanel.SetSize (600, 240);
				CheckPanel.Anchors = Anchors.None;
				// The overlay panels start hidden; OnUpdate makes NextPanel or game_over_panel
				// visible when a result is shown.
				CheckPanel.Visible = false;

				NextPanel.SetPosition (150, 60);
				NextPanel.SetSize (660, 390);
				NextPanel.Anchors = Anchors.None;
				NextPanel.Visible = false;

				game_over_panel.SetPosition (180, 180);
				game_over_panel.SetSize (600, 120);
				game_over_panel.Anchors = Anchors.None;
				game_over_panel.Visible = false;
				break;
			}
			// Records which layout was applied last.
			_currentLayoutOrientation = orientation;
		}

		public void UpdateLanguage ()
		{
		}
	}
}
