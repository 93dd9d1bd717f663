/*
 * Builds the title-screen scene and wires its four buttons to shared game state. InitializeWidget
 * creates and styles an image, four buttons and two panels, then SetWidgetLayout positions them
 * for the chosen orientation. The constructor then attaches handlers. New game opens a
 * confirmation inside CheckPanel. Continue loads the save file into the shared
 * Parameter.myParameter.parameter object and switches to play_UI. Extra is enabled only when the
 * environment's map value is 42 or more. Guide opens a record panel over StartPanel. Save data has
 * to be applied through InitSaveData before the environment is read for the extra check.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.UI;

namespace project01
{	
	public class main_menu : Scene
	{

		public main_menu()
		{

			// This must run first, because every widget field used below is null until
			// InitializeWidget creates it.
			InitializeWidget();

			// Clears the shared extra-mode flag each time this menu is built; only the extra
			// button's handler sets it back to true.
			Parameter.myParameter.parameter.set_extra_mode_flag(false);

			// Both buttons start enabled. Continue is disabled below when no save file exists, and
			// guide is disabled while the new-game confirmation is open.
			_continue.Enabled = true;
			guide.Enabled = true;

			newgame.ButtonAction += delegate (object sender, TouchEventArgs e){
				RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
				
				// Guide stays disabled during the confirmation and is handed to yes_or_no together
				// with CheckPanel.
				guide.Enabled = false;
				
				// The horizontal layout hides CheckPanel, so it has to be made visible here before
				// the confirmation can be seen.
				CheckPanel.Visible = true;
				
				// Each press creates and appends a new yes_or_no, sized to fill CheckPanel.
				yes_or_no yn_panel = new yes_or_no(CheckPanel, guide);
				yn_panel.SetSize(CheckPanel.Width, CheckPanel.Height);

				CheckPanel.AddChildLast(yn_panel);
				
			};
			
			// Continue gets a handler only when a save exists; otherwise it is disabled and has
			// none.
			if(save.get_isFileExist())
			{
				save.Load();
				
				// Runs after Load and before get_Enviroment below, so the extra check sees the
				// saved map value rather than the default one.
				InitSaveData();
				
				_continue.ButtonAction += delegate (object sender, TouchEventArgs e){
					play_UI nextScene = new play_UI();
					UISystem.SetScene(nextScene, null);

					RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
				};
			}
			else
			{
				_continue.Enabled = false;
			}

			Parameter.myParameter.ENVIROMENT enviroment = Parameter.myParameter.parameter.get_Enviroment();
			
			// The enum is compared as an int: a saved value of 42 enables extra, while 41 leaves
			// it disabled with no handler attached.
			if((int)enviroment.saveDataMap >= 42)
			{
				extragame.Enabled = true;
				
				extragame.ButtonAction += delegate (object sender, TouchEventArgs e)
				{
					// The flag is set before play_UI is constructed, so the new scene is created
					// with extra mode already on.
					Parameter.myParameter.parameter.set_extra_mode_flag(true);
					
					play_UI nextScene = new play_UI();
					UISystem.SetScene(nextScene, null);
					RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
				};
			}
			else extragame.Enabled = false;

			guide.ButtonAction += delegate(object sender, TouchEventArgs e) {
				RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
				
				// Each press appends a new RecordPanel to StartPanel, sized to cover the whole
				// panel.
				Panel CheckRecord = new RecordPanel(StartPanel);

				CheckRecord.SetSize(StartPanel.Width, StartPanel.Height);
				StartPanel.AddChildLast(CheckRecord);
			};
		}


		/// <summary>
		/// Expects get_save_data to return at least ten strings in a fixed order: map, BGM, Sound,
		/// then seven skill-point values. If there are fewer entries, indexing throws
		/// IndexOutOfRangeException, and non-numeric text makes Parse throw FormatException.
		/// float.Parse uses the current culture, so a value such as "0.5" depends on the decimal
		/// separator.
		/// </summary>
		public void InitSaveData()
		{
			string[] temp;
			temp = save.get_save_data();
			
			Parameter.myParameter.ENVIROMENT enviroment = Parameter.myParameter.parameter.get_Enviroment();
			
			enviroment.saveDataMap = (Parameter.myParameter.MAP_SEARCH)int.Parse(temp[0]);
			enviroment.BGM = float.Parse(temp[1]);
			enviroment.Sound = float.Parse(temp[2]);
			
			Parameter.myParameter.SkillPoint t_skillPoint = Parameter.myParameter.parameter.get_SkillPoint();
			
			t_skillPoint.totalSkillPoint = int.Parse(temp[3]);
			t_skillPoint.BrickBreakerPoint = int.Parse(temp[4]);
			t_skillPoint.MonsterBreakerPoint = int.Parse(temp[5]);
			t_skillPoint.MaxHP = int.Parse(temp[6]);
			t_skillPoint.HP_Regen = int.Parse(temp[7]);
			t_skillPoint.TrapImmunity = int.Parse(temp[8]);
			t_skillPoint.PaddleMaster = int.Parse(temp[9]);
			
			// The edited values are written back through the setters, so the shared parameter
			// object receives them.
			Parameter.myParameter.parameter.Set_Enviroment(enviroment);
			Parameter.myParameter.parameter.set_SkillPoint(t_skillPoint);
		}

		
		private ImageBox main_ui_menu;
		private Button newgame;
		private Button _continue;
		private Button guide;
		private Button extragame;
		private Panel StartPanel;
		private Panel CheckPanel;

		/// <summary>
		/// Created together with the scene; the existence check, Load and get_save_data all use
		/// this one instance.
		/// </summary>
		private RPG_Project.AutoSaveData save = new RPG_Project.AutoSaveData();
		private LayoutOrientation _currentLayoutOrientation;
		/// <summary>
		/// The parameterless overload always builds the horizontal layout.
		/// </summary>
		private void InitializeWidget ()
		{
			InitializeWidget (LayoutOrientation.Horizontal);
		}
		private void InitializeWidget (LayoutOrientation orientation)
		{
			// Create each widget instance
			main_ui_menu = new ImageBox ();
			main_ui_menu.Name = "main_ui_menu";
			
			newgame = new Button ();
			newgame.Name = "newgame";
		
			_continue = new Button ();
			_continue.Name = "_continue";

			extragame = new Button ();
			extragame.Name = "extragame";

			guide = new Button ();
			guide.Name = "guide";
			
			// Create each UI component instance
			StartPanel = new Panel ();
			StartPanel.Name = "StartPanel";

			CheckPanel = new Panel ();
			CheckPanel.Name = "CheckPanel";

			// Set resources to each widget
			main_ui_menu.Image = new ImageAsset ("/Application/assets/project_01/main_ui_menu.png");
			
			newgame.TextColor = new UIColor (0.0f, 0.0f, 0.0f, 1.0f);
			newgame.TextFont = new UIFont (Sce.PlayStation.Core.Imaging.FontAlias.System, 25,  Sce.PlayStation.Core.Imaging.FontStyle.Regular);
			newgame.Style = ButtonStyle.Custom;
			// The disabled image reuses the pressed image, so a disabled continue or extra button
			// looks pressed.
			newgame.CustomImage = new CustomButtonImageSettings () {
				BackgroundNormalImage = new ImageAsset ("/Application/assets/project_01/main_ui_newgame.png"),
				BackgroundPressedImage = new ImageAsset ("/Application/assets/project_01/main_ui_newgame2.png"),
				BackgroundDisabledImage = new ImageAsset ("/Application/assets/project_01/main_ui_newgame2.png"),
				BackgroundNinePatchMargin = new NinePatchMargin (0, 0, 0, 0)
			};
		
			_continue.TextColor = new UIColor (0.0f, 0.0f, 0.0f, 1.0f);
			_continue.TextFont = new UIFont (Sce.PlayStation.Core.Imaging.FontAlias.System, 25, Sce.PlayStation.Core.Imaging.FontStyle.Regular);
			_continue.Style = ButtonStyle.Custom;
			_continue.CustomImage = new CustomButtonImageSettings () {
				BackgroundNormalImage = new ImageAsset ("/Application/assets/project_01/main_ui_continue.png"),
				BackgroundPressedImage = new ImageAsset ("/Application/assets/project_01/main_ui_continue2.png"),
				BackgroundDisabledImage = new ImageAsset ("/Application/assets/project_01/main_ui_continue2.png"),
				BackgroundNinePatchMargin = new NinePatchMargin (0, 0, 0, 0)
			};

			extragame.TextColor = new UIColor (0.0f, 0.0f, 0.0f, 1.0f);
			extragame.TextFont = new UIFont (Sce.PlayStation.Core.Imaging.FontAlias.System, 25, Sce.PlayStation.Core.Imaging.FontStyle.Regular);
			extragame.Style = ButtonStyle.Custom;
			extragame.CustomImage = new CustomButtonImageSettings () {
				BackgroundNormalImage = new ImageAsset ("/Application/assets/project_01/main_ui_extra.png"),
				BackgroundPressedImage = new ImageAsset ("/Application/assets/project_01/main_ui_extra2.png"),
				BackgroundDisabledImage = new ImageAsset ("/Application/assets/project_01/main_ui_extra2.png"),
				BackgroundNinePatchMargin = new NinePatchMargin (0, 0, 0, 0)
			};
			
			guide.TextColor = new UIColor (0.0f, 0.0f, 0.0f, 1.0f);
			guide.TextFont = new UIFont (Sce.PlayStation.Core.Imaging.FontAlias.System, 25, Sce.PlayStation.Core.Imaging.FontStyle.Regular);
			guide.Style = ButtonStyle.Custom;
			guide.CustomImage = new CustomButtonImageSettings () {
				BackgroundNormalImage = new ImageAsset ("/Application/assets/project_01/main_ui_record.png"),
				BackgroundPressedImage = new ImageAsset ("/Application/assets/project_01/main_ui_record2.png"),
				BackgroundDisabledImage = new ImageAsset ("/Application/assets/project_01/main_ui_record2.png"),
				BackgroundNinePatchMargin = new NinePatchMargin (0, 0, 0, 0)
			};
			
			StartPanel.BackgroundColor = new UIColor (0.6f, 0.6f, 0.6f, 1.0f);
			StartPanel.Clip = true;
			// The order of AddChildLast sets the draw order: the background image goes in first
			// and the buttons draw on top of it.
			StartPanel.AddChildLast (main_ui_menu);
			StartPanel.AddChildLast (newgame);
			StartPanel.AddChildLast (_continue);
			StartPanel.AddChildLast (extragame);
			StartPanel.AddChildLast (guide);

			CheckPanel.BackgroundColor = new UIColor (0.6f, 0.6f, 0.6f, 1.0f);
			CheckPanel.Clip = true;

			// CheckPanel is added after StartPanel so that it draws above it whenever it is
			// visible.
			RootWidget.AddChildLast (StartPanel);
			RootWidget.AddChildLast (CheckPanel);
			
			SetWidgetLayout(orientation);
			UpdateLanguage();
		}
		/// <summary>
		/// Each case sets fixed positions for one orientation and records that orientation at the
		/// end; unknown values change nothing except the recorded orientation.
		/// </summary>
		public void SetWidgetLayout (LayoutOrientation orientation)
		{
			// Apply layout settings to each widget
			switch (orientation) {
	        case LayoutOrientation.Horizontal:
				DesignWidth = 960.00f;
				DesignHeight = 544.00f;

				main_ui_menu.SetPosition (0.00f, 0.00f);
				main_ui_menu.SetSize (960.00f, 540.00f);
				main_ui_menu.Anchors = Anchors.Left | Anchors.Top;
				main_ui_menu.Visible = true;

				// The four 360x60 buttons are stacked at x=300 with y values of 300, 360, 420 and
				// 480. Their combined height is 4*60=240, so the last button ends at 540, inside
				// the 544 design height.
				newgame.SetPosition (300.00f, 300.00f);
				newgame.SetSize (360.00f, 60.00f);
				newgame.Anchors = Anchors.None;
				newgame.Visible = true;
				
				
				_continue.SetPosition (300.00f, 360.00f);
				_continue.SetSize (360.00f, 60.00f);
				_continue.Anchors = Anchors.None;
				_continue.Visible = true;

				extragame.SetPosition (300.00f, 420.00f);
				extragame.SetSize (360.00f, 60.00f);
				extragame.Anchors = Anchors.None;
				extragame.Visible = true;
				
				guide.SetPosition (300.00f, 480.00f);
				guide.SetSize (360.00f, 60.00f);
				guide.Anchors = Anchors.None;
				guide.Visible = true;
				
				StartPanel.SetPosition (0.00f, 0.00f);
				StartPanel.SetSize (960.00f, 544.00f);
				StartPanel.Anchors = Anchors.None;
				StartPanel.Visible = true;


				// 180+600+180=960, so the 600-wide confirmation panel is horizontally centred; it
				// stays hidden until new game is pressed.
				CheckPanel.SetPosition (180.00f, 180.00f);
				CheckPanel.SetSize (600.00f, 240.00f);
				CheckPanel.Anchors = Anchors.None;
				CheckPanel.Visible = false;

				
				break;
		        // Unlike the horizontal case, this layout shrinks both panels to 100x100 and
		        // leaves CheckPanel visible from the start.
		        case LayoutOrientation.Vertical:
				DesignWidth = 544.00f;
				DesignHeight = 960.00f;

				main_ui_menu.SetPosition (444.00f, 44.00f);
				main_ui_menu.SetSize (200.00f, 200.00f);
				main_ui_menu.Anchors = Anchors.None;
				main_ui_menu.Visible = true;

				newgame.SetPosition (386.00f, 329.00f);
				newgame.SetSize (214.00f, 56.00f);
				newgame.Anchors = Anchors.None;
				newgame.Visible = true;

				_continue.SetPosition (308.00f, 399.00f);
				_continue.SetSize (214.00f, 56.00f);
				_continue.Anchors = Anchors.None;
				_continue.Visible = true;

				extragame.SetPosition (260.00f, 405.00f);
				extragame.SetSize (214.00f, 56.00f);
				extragame.Anchors = Anchors.None;
				extragame.Visible = true;

				guide.SetPosition (330.00f, 460.00f);
				guide.SetSize (214.00f, 56.00f);
				guide.Anchors = Anchors.None;
				guide.Visible = true;

				StartPanel.SetPosition (291.00f, 114.00f);
				StartPanel.SetSize (100.00f, 100.00f);
				StartPanel.Anchors = Anchors.None;
				StartPanel.Visible = true;

				CheckPanel.SetPosition (518.00f, 233.00f);
				CheckPanel.SetSize (100.00f, 100.00f);
				CheckPanel.Anchors = Anchors.None;
				CheckPanel.Visible = true;

				break;
		        default:
					break;
			}
			// onShowing and onShown switch on this stored orientation.
			_currentLayoutOrientation = orientation;
		}
		public void UpdateLanguage()
		{
				// The title is a fixed string, so UpdateLanguage gives the same result on every
				// call.
				Title = "main_menu";
		}
		
		/// <summary>
		/// Every branch is empty, so this handler has no effect in either orientation.
		/// </summary>
		private void onShowing (object sender, EventArgs e)
		{
			switch (_currentLayoutOrientation) {
	        case LayoutOrientation.Horizontal:
				break;
		        case LayoutOrientation.Vertical:

				break;
		        default:
				break;
			}
		}
		
		/// <summary>
		/// Like onShowing, every branch is empty and the handler does nothing.
		/// </summary>
		private void onShown (object sender, EventArgs e)
		{
			switch (_currentLayoutOrientation) {
	        case LayoutOrientation.Horizontal:
				break;
		        case LayoutOrientation.Vertical:
				
				break;
		        default:
				break;
			}
		}
	}
}
