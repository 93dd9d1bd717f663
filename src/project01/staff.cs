/*
 * Builds the credits screen as a UI panel that closes itself when its back button is pressed. The
 * constructor creates the widgets and then hooks the back button so it removes this panel from the
 * given parent panel and plays the menu button sound. InitializeWidget creates and styles a header
 * image, a background image, the back button and four labels, and adds them in drawing order. It
 * then applies a layout for the orientation and fills in the label text. SetWidgetLayout has a
 * vertical layout and a default layout and records which orientation it applied.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.HighLevel.UI;

namespace project01
{
	public class staff : Panel
	{
		public staff (Panel displayPanel)
		{
			InitializeWidget ();
			
			// The lambda captures displayPanel, so removing this panel from it closes the screen;
			// the sound plays after the removal.
			staff_ui_back.ButtonAction += (object sender, TouchEventArgs e) => {
				displayPanel.RemoveChild(this);
                RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
			};
		}

		private ImageBox staff_ui_top;
		
		private ImageBox staff_ui_menu;
		
		private Button staff_ui_back;
		
		private Label progammer;
		
		private Label art;
		
		private Label level_designer;
		
		private Label music;
		
		/// <summary>
		/// Last orientation given to SetWidgetLayout; the two effect methods switch on it.
		/// </summary>
		private LayoutOrientation _currentLayoutOrientation;
		
		private void InitializeWidget ()
		{
			// The parameterless path always passes Horizontal, so the default branch of
			// SetWidgetLayout is the one applied.
			InitializeWidget (LayoutOrientation.Horizontal);
		}
		
		private void InitializeWidget (LayoutOrientation orientation)
		{
			this.staff_ui_top = new ImageBox ();
			this.staff_ui_top.Name = "staff_ui_top";
			
			this.staff_ui_menu = new ImageBox ();
			this.staff_ui_menu.Name = "staff_ui_menu";
			
			this.staff_ui_back = new Button ();
			this.staff_ui_back.Name = "staff_ui_back";
			
			this.progammer = new Label ();
			this.progammer.Name = "progammer";
			
			this.art = new Label ();
			this.art.Name = "art";
			
			this.level_designer = new Label ();
			this.level_designer.Name = "level_designer";
			
			this.music = new Label ();
			this.music.Name = "music";
			
			this.staff_ui_top.Image = new ImageAsset ("/Application/assets/project_01/staff_ui_top.png");
			
			this.staff_ui_menu.Image = new ImageAsset("/Application/assets/project_01/guide_ui_menu.png");
			
			// UIColor takes red, green, blue and alpha in the 0 to 1 range, so this is opaque
			// black.
			this.staff_ui_back.TextColor = new UIColor (0.000000f, 0.000000f, 0.000000f, 1.000000f);
			this.staff_ui_back.TextFont = new UIFont (FontAlias.System, 25, FontStyle.Regular);
			// The Custom style draws CustomImage backgrounds for the normal and pressed states; no
			// disabled image is set, and zero nine-patch margins stretch each image as a whole.
			this.staff_ui_back.Style = ButtonStyle.Custom;
			this.staff_ui_back.CustomImage = new CustomButtonImageSettings () {
				BackgroundNormalImage = new ImageAsset ("/Application/assets/project_01/back_button1.png"),
				BackgroundPressedImage = new ImageAsset ("/Application/assets/project_01/back_button2.png"),
				BackgroundDisabledImage = null,
				BackgroundNinePatchMargin = new NinePatchMargin (0, 0, 0, 0),
			};
			
			this.progammer.TextColor = new UIColor (1.000000f, 1.000000f, 1.000000f, 1.000000f);
			this.progammer.Font = new UIFont (FontAlias.System, 34, FontStyle.Bold);
			// Character line breaking lets a long label wrap at any character, not only at spaces.
			this.progammer.LineBreak = LineBreak.Character;
			
			this.art.TextColor = new UIColor (1.000000f, 1.000000f, 1.000000f, 1.000000f);
			this.art.Font = new UIFont (FontAlias.System, 34, FontStyle.Bold);
			this.art.LineBreak = LineBreak.Character;
			
			this.level_designer.TextColor = new UIColor (1.000000f, 1.000000f, 1.000000f, 1.000000f);
			this.level_designer.Font = new UIFont (FontAlias.System, 34, FontStyle.Bold);
			this.level_designer.LineBreak = LineBreak.Character;
			
			this.music.TextColor = new UIColor (1.000000f, 1.000000f, 1.000000f, 1.000000f);
			this.music.Font = new UIFont (FontAlias.System, 34, FontStyle.Bold);
			this.music.LineBreak = LineBreak.Character;
			
			this.BackgroundColor = new UIColor (0.200000f, 0.200000f, 0.200000f, 1.000000f);
			// Clip hides child content outside the panel bounds, such as the header placed at y =
			// -43 in the vertical layout.
			this.Clip = true;
			// Children added later draw over earlier ones, so the button and labels appear above
			// both images.
			this.AddChildLast (this.staff_ui_top);
			this.AddChildLast (this.staff_ui_menu);
			this.AddChildLast (this.staff_ui_back);
			this.AddChildLast (this.progammer);
			this.AddChildLast (this.art);
			this.AddChildLast (this.level_designer);
			this.AddChildLast (this.music);
			
			// Layout and text come after creation because both touch the widgets made above.
			SetWidgetLayout (orientation);
			UpdateLanguage ();
		}
		
		public void SetWidgetLayout (LayoutOrientation orientation)
		{
			switch (orientation) {
			// Vertical layout uses a 484x960 panel and gives all four labels the same position and
			// size, so they share one spot.
			case LayoutOrientation.Vertical:
				this.SetSize (484.000000f, 960.000000f);
				this.Anchors = Anchors.None;
				this.staff_ui_top.SetPosition (78.000000f, -43.000000f);
				this.staff_ui_top.SetSize (200.000000f, 200.000000f);
				this.staff_ui_top.Anchors = Anchors.None;
				this.staff_ui_top.Visible = true;
				this.staff_ui_menu.SetPosition (0.000000f, 60.000000f);
				this.staff_ui_menu.SetSize (200.000000f, 200.000000f);
				this.staff_ui_menu.Anchors = Anchors.None;
				this.staff_ui_menu.Visible = true;
				this.staff_ui_back.SetPosition (70.000000f, 414.000000f);
				this.staff_ui_back.SetSize (214.000000f, 56.000000f);
				this.staff_ui_back.Anchors = Anchors.None;
				this.staff_ui_back.Visible = true;
				this.progammer.SetPosition (-48.000000f, 96.000000f);
				this.progammer.SetSize (214.000000f, 36.000000f);
				this.progammer.Anchors = Anchors.None;
				this.progammer.Visible = true;
				this.art.SetPosition (-48.000000f, 96.000000f);
				this.art.SetSize (214.000000f, 36.000000f);
				this.art.Anchors = Anchors.None;
				this.art.Visible = true;
				this.level_designer.SetPosition (-48.000000f, 96.000000f);
				this.level_designer.SetSize (214.000000f, 36.000000f);
				this.level_designer.Anchors = Anchors.None;
				this.level_designer.Visible = true;
				this.music.SetPosition (-48.000000f, 96.000000f);
				this.music.SetSize (214.000000f, 36.000000f);
				this.music.Anchors = Anchors.None;
				this.music.Visible = true;
				break;
			// Horizontal and any other orientation: the 60-high header plus the 424-high menu area
			// fill the 484-high panel. The back button ends at (720+240, 394+90) = (960, 484),
			// flush with the bottom-right corner. Labels stack 60 apart from y = 90, each 690
			// wide, ending at x = 720 where the button column begins.
			default:
				this.SetSize (960.000000f, 484.000000f);
				this.Anchors = Anchors.None;
				this.staff_ui_top.SetPosition (0.000000f, 0.000000f);
				this.staff_ui_top.SetSize (960.000000f, 60.000000f);
				this.staff_ui_top.Anchors = Anchors.Top | Anchors.Right;
				this.staff_ui_top.Visible = true;
				this.staff_ui_menu.SetPosition (0.000000f, 60.000000f);
				this.staff_ui_menu.SetSize (960.000000f, 424.000000f);
				this.staff_ui_menu.Anchors = Anchors.Right;
				this.staff_ui_menu.Visible = true;
				this.staff_ui_back.SetPosition (720.000000f, 394.000000f);
				this.staff_ui_back.SetSize (240.000000f, 90.000000f);
				this.staff_ui_back.Anchors = Anchors.None;
				this.staff_ui_back.Visible = true;
				this.progammer.SetPosition (30.000000f, 90.000000f);
				this.progammer.SetSize (690.000000f, 60.000000f);
				this.progammer.Anchors = Anchors.None;
				this.progammer.Visible = true;
				this.art.SetPosition (30.000000f, 150.000000f);
				this.art.SetSize (690.000000f, 60.000000f);
				this.art.Anchors = Anchors.None;
				this.art.Visible = true;
				this.level_designer.SetPosition (30.000000f, 210.000000f);
				this.level_designer.SetSize (690.000000f, 60.000000f);
				this.level_designer.Anchors = Anchors.None;
				this.level_designer.Visible = true;
				this.music.SetPosition (30.000000f, 270.000000f);
				this.music.SetSize (690.000000f, 60.000000f);
				this.music.Anchors = Anchors.None;
				this.music.Visible = true;
				break;
			}
			
			// Stored only after the layout has been applied.
			this._currentLayoutOrientation = orientation;
		}
		
		public void UpdateLanguage ()
		{
			// Assigns fixed credit text; calling this again resets any text changed since.
			this.progammer.Text = "Pat Doe";
			this.art.Text = "Alex Roe";
			this.level_designer.Text = "Kim Moe";
			this.music.Text = "Lee Poe (music composer)";
		}
		
		public void InitializeDefaultEffect ()
		{
			switch (this._currentLayoutOrientation) {
			case LayoutOrientation.Vertical:
				break;
			default:
				break;
			}
		}
		
		public void StartDefaultEffect ()
		{
			switch (this._currentLayoutOrientation) {
			case LayoutOrientation.Vertical:
				break;
			default:
				break;
			}
		}
	}
}
