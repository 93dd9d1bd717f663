/*
 * Builds a fixed guide screen as a UI panel: a header strip and a menu background, six skill
 * icons, each paired with a white text label, and a back button. The constructor creates every
 * widget through InitializeWidget, which loads the images, styles the labels and button, adds all
 * children, lays them out for the horizontal orientation and then fills in the label texts. The
 * back button's handler, attached only after the widgets exist, removes the given page panel from
 * the given display panel and calls the shared BGM_SF instance with the MenuButton index.
 * SetWidgetLayout records the orientation it applied in _currentLayoutOrientation, which the two
 * effect methods read.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.HighLevel.UI;


namespace project01
{
	public class guide_2 : Panel
	{
		// Guide
		private ImageBox guide_ui_top;
		private ImageBox guide_ui_menu;
		/// <summary>
		/// The six icons skill1 to skill5 and ImageBox_1 pair by row with the labels skill1_2 to
		/// skill6_2, so ImageBox_1 goes with skill6_2 (both at y 330 in the horizontal layout).
		/// </summary>
		private ImageBox skill1;
		private ImageBox skill2;
		private ImageBox skill3;
		private ImageBox skill4;
		private ImageBox skill5;
		private ImageBox ImageBox_1;
		/// <summary>
		/// Label texts are not set here or in InitializeWidget's styling block; they come only from
		/// UpdateLanguage.
		/// </summary>
		private Label skill1_2;
		private Label skill2_2;
		private Label skill3_2;
		private Label skill4_2;
		private Label skill5_2;
		private Label skill6_2;
		private Button stage_ui_back;


		private LayoutOrientation _currentLayoutOrientation;

	    /// <summary>
	    /// InitializeWidget must run first, because stage_ui_back is null until it is created there
	    /// and attaching the handler earlier would throw. The lambda captures both arguments, so
	    /// pressing back removes displayPagePanel from displayPanel and then calls ChangeSF with
	    /// MenuButton.
	    /// </summary>
	    public guide_2( Panel displayPanel ,PagePanel displayPagePanel )
		{
			InitializeWidget();

			stage_ui_back.ButtonAction += ( object sender, TouchEventArgs e ) => {
				displayPanel.RemoveChild(displayPagePanel);
				RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
			};

		}

		/// <summary>
		/// The parameterless overload always builds the horizontal layout; nothing in this class
		/// calls it with Vertical.
		/// </summary>
		private void InitializeWidget()
		{
			InitializeWidget( LayoutOrientation.Horizontal );
		}

		/// <summary>
		///  Setup for an orientation
		/// </summary>
		private void InitializeWidget( LayoutOrientation orientation )
		{
			// Every field is assigned a new widget here, so a second call would replace the
			// references while the earlier children stay added.
			guide_ui_top = new ImageBox();
			guide_ui_top.Name = "guide_ui_top";
			guide_ui_menu = new ImageBox();
			guide_ui_menu.Name = "guide_ui_menu";
			skill1 = new ImageBox();
			skill1.Name = "skill1";
			skill2 = new ImageBox();
			skill2.Name = "skill2";
			skill3 = new ImageBox();
			skill3.Name = "skill3";
			skill4 = new ImageBox();
			skill4.Name = "skill4";
			skill5 = new ImageBox();
			skill5.Name = "skill5";
			ImageBox_1 = new ImageBox();
			ImageBox_1.Name = "ImageBox_1";
			skill1_2 = new Label();
			skill1_2.Name = "skill1_2";
			skill2_2 = new Label();
			skill2_2.Name = "skill2_2";
			skill3_2 = new Label();
			skill3_2.Name = "skill3_2";
			skill4_2 = new Label();
			skill4_2.Name = "skill4_2";
			skill5_2 = new Label();
			skill5_2.Name = "skill5_2";
			skill6_2 = new Label();
			skill6_2.Name = "skill6_2";
			stage_ui_back = new Button();
			stage_ui_back.Name = "stage_ui_back";
			guide_ui_top.Image = new ImageAsset("/Application/assets/project_01/guide_ui_top.png");

			guide_ui_menu.Image = new ImageAsset("/Application/assets/project_01/guide_ui_menu.png");

			skill1.Image = new ImageAsset("/Application/assets/project_01/skill_ui_brick1.png");

			skill2.Image = new ImageAsset("/Application/assets/project_01/skill_ui_monster1.png");

			skill3.Image = new ImageAsset("/Application/assets/project_01/skill_ui_hpmax1.png");

			skill4.Image = new ImageAsset("/Application/assets/project_01/skill_ui_timecure1.png");

			skill5.Image = new ImageAsset("/Application/assets/project_01/skill_ui_trap1.png");

			ImageBox_1.Image = new ImageAsset("/Application/assets/project_01/skill_ui_boardmaster1.png");

			// White opaque text (RGBA components in 0 to 1), bold system font at size 25, word
			// wrapping and top alignment. In the horizontal layout a label is 300 wide and 90
			// tall, so longer texts wrap onto further lines from the top of that box.
			skill1_2.TextColor = new UIColor(1.0f, 1.0f, 1.0f, 1.0f);
			skill1_2.Font = new UIFont(FontAlias.System, 25, FontStyle.Bold);
			skill1_2.LineBreak = LineBreak.Word;
			skill1_2.VerticalAlignment = VerticalAlignment.Top;

	
			skill2_2.TextColor = new UIColor(1.0f, 1.0f, 1.0f, 1.0f);
			skill2_2.Font = new UIFont(FontAlias.System, 25, FontStyle.Bold);
			skill2_2.LineBreak = LineBreak.Word;
			skill2_2.VerticalAlignment = VerticalAlignment.Top;

	
			skill3_2.TextColor = new UIColor(1.0f, 1.0f, 1.0f, 1.0f);
			skill3_2.Font = new UIFont(FontAlias.System, 25, FontStyle.Bold);
			skill3_2.LineBreak = LineBreak.Word;
			skill3_2.VerticalAlignment = VerticalAlignment.Top;

	
			skill4_2.TextColor = new UIColor(1.0f, 1.0f, 1.0f, 1.0f);
			skill4_2.Font = new UIFont(FontAlias.System, 25, FontStyle.Bold);
			skill4_2.LineBreak = LineBreak.Word;
			skill4_2.VerticalAlignment = VerticalAlignment.Top;

	
			skill5_2.TextColor = new UIColor(1.0f, 1.0f, 1.0f, 1.0f);
			skill5_2.Font = new UIFont(FontAlias.System, 25, FontStyle.Bold);
			skill5_2.LineBreak = LineBreak.Word;
			skill5_2.VerticalAlignment = VerticalAlignment.Top;

	
			skill6_2.TextColor = new UIColor(1.0f, 1.0f, 1.0f, 1.0f);
			skill6_2.Font = new UIFont(FontAlias.System, 25, FontStyle.Bold);
			skill6_2.LineBreak = LineBreak.Word;
			skill6_2.VerticalAlignment = VerticalAlignment.Top;
			// Black regular text on the button, which shows images rather than the default style
			// because Style is Custom.
			stage_ui_back.TextColor = new UIColor(0.0f, 0.0f, 0.0f, 1.0f);
			stage_ui_back.TextFont = new UIFont(FontAlias.System, 25, FontStyle.Regular);
			stage_ui_back.Style = ButtonStyle.Custom;
			// The normal and pressed images switch as the button is touched; no disabled image is
			// given. Nine-patch margins of zero leave no fixed border, so each image is stretched
			// as a whole to the button size, 240 by 90 in the horizontal layout.
			stage_ui_back.CustomImage = new CustomButtonImageSettings{ 
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/back_button1.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/back_button2.png"),
				BackgroundDisabledImage = null,
				BackgroundNinePatchMargin = new NinePatchMargin(0,0,0,0)
			};


			// Dark grey fill, seen only where no child image covers the panel.
			BackgroundColor = new UIColor( 0.2f, 0.2f, 0.2f, 1.0f );

			// Clip confines the children's drawing to the panel's own rectangle.
			Clip = true;
			// The header and menu backgrounds are added before the icons, labels and button, so
			// they come first in the child list.
			AddChildLast( guide_ui_top );
			AddChildLast( guide_ui_menu );
			AddChildLast( skill1 );
			AddChildLast( skill2 );
			AddChildLast( skill3 );
			AddChildLast( skill4 );
			AddChildLast( skill5 );
			AddChildLast( ImageBox_1 );
			AddChildLast( skill1_2 );
			AddChildLast( skill2_2 );
			AddChildLast( skill3_2 );
			AddChildLast( skill4_2 );
			AddChildLast( skill5_2 );
			AddChildLast( skill6_2 );
			AddChildLast( stage_ui_back );

			// Layout runs after all children are added, and UpdateLanguage runs last because it
			// writes to labels created above.
			SetWidgetLayout( orientation );
			UpdateLanguage();
		}

		/// <summary>
		/// Set the Quad sizes and positions
		/// </summary>
		/// <param name='orientation'>The new layout</param>
		public void SetWidgetLayout( LayoutOrientation orientation )
		{
			// Only Vertical has its own branch; any other value, including Horizontal, takes the
			// default branch.
			switch ( orientation ) {
			case LayoutOrientation.Vertical:
				SetSize( 484.0f,960.0f );
				Anchors = Anchors.None;
				guide_ui_top.SetPosition( 538.0f,0.0f );
				guide_ui_top.SetSize( 200.0f,200.0f );
				guide_ui_top.Anchors = Anchors.None;
				guide_ui_top.Visible = true;
				guide_ui_menu.SetPosition( 330.0f,87.0f );
				guide_ui_menu.SetSize( 200.0f,200.0f );
				guide_ui_menu.Anchors = Anchors.None;
				guide_ui_menu.Visible = true;
				skill1.SetPosition( 183.0f,40.0f );
				skill1.SetSize( 200.0f,200.0f );
				skill1.Anchors = Anchors.None;
				skill1.Visible = true;
				skill2.SetPosition( 227.0f,210.0f );
				skill2.SetSize( 200.0f,200.0f );
				skill2.Anchors = Anchors.None;
				skill2.Visible = true;
				skill3.SetPosition( 174.0f,264.0f );
				skill3.SetSize( 200.0f,200.0f );
				skill3.Anchors = Anchors.None;
				skill3.Visible = true;
				skill4.SetPosition( 491.0f,70.0f );
				skill4.SetSize( 200.0f,200.0f );
				skill4.Anchors = Anchors.None;
				skill4.Visible = true;
				skill5.SetPosition( 491.0f,70.0f );
				skill5.SetSize( 200.0f,200.0f );
				skill5.Anchors = Anchors.None;
				skill5.Visible = true;
				ImageBox_1.SetPosition( 491.0f,70.0f );
				ImageBox_1.SetSize( 200.0f,200.0f );
				ImageBox_1.Anchors = Anchors.None;
				ImageBox_1.Visible = true;
				skill1_2.SetPosition( 61.0f,101.0f );
				skill1_2.SetSize( 214.0f,36.0f );
				skill1_2.Anchors = Anchors.None;
				skill1_2.Visible = true;
				skill2_2.SetPosition( 61.0f,101.0f );
				skill2_2.SetSize( 214.0f,36.0f );
				skill2_2.Anchors = Anchors.None;
				skill2_2.Visible = true;
				skill3_2.SetPosition( 61.0f,101.0f );
				skill3_2.SetSize( 214.0f,36.0f );
				skill3_2.Anchors = Anchors.None;
				skill3_2.Visible = true;
				skill4_2.SetPosition( 61.0f,101.0f );
				skill4_2.SetSize( 214.0f,36.0f );
				skill4_2.Anchors = Anchors.None;
				skill4_2.Visible = true;
				skill5_2.SetPosition( 61.0f,101.0f );
				skill5_2.SetSize( 214.0f,36.0f );
				skill5_2.Anchors = Anchors.None;
				skill5_2.Visible = true;
				skill6_2.SetPosition( 61.0f,101.0f );
				skill6_2.SetSize( 214.0f,36.0f );
				skill6_2.Anchors = Anchors.None;
				skill6_2.Visible = true;
				stage_ui_back.SetPosition( 70.0f,414.0f );
				stage_ui_back.SetSize( 214.0f,56.0f );
				stage_ui_back.Anchors = Anchors.None;
				stage_ui_back.Visible = true;
				break;
			default:
				// The horizontal layout fills a 960 by 484 panel. The header takes y 0 to 60 and
				// the menu background y 60 to 484 (60 + 424). Rows start at y 90, 210 and 330, 120
				// apart with 90-tall icons. The left column puts icons at x 30 to 120 and labels
				// at 120 to 420. The right column puts icons at 420 to 510 and labels at 510 to
				// 810.
				SetSize( 960.0f,484.0f );
				Anchors = Anchors.None;
				guide_ui_top.SetPosition( 0.0f,0.0f );
				guide_ui_top.SetSize( 960.0f,60.0f );
				// The header and menu are the only widgets given anchors other than None; nothing
				// in this class resizes the panel after layout.
				guide_ui_top.Anchors = Anchors.Top | Anchors.Right;
				guide_ui_top.Visible = true;
				guide_ui_menu.SetPosition( 0.0f,60.0f );
				guide_ui_menu.SetSize( 960.0f,424.0f );
				guide_ui_menu.Anchors = Anchors.Right;
				guide_ui_menu.Visible = true;
				skill1.SetPosition( 30.0f,90.0f );
				skill1.SetSize( 90.0f,90.0f );
				skill1.Anchors = Anchors.None;
				skill1.Visible = true;
				skill2.SetPosition( 30.0f,210.0f );
				skill2.SetSize( 90.0f,90.0f );
				skill2.Anchors = Anchors.None;
				skill2.Visible = true;
				skill3.SetPosition( 30.0f,330.0f );
				skill3.SetSize( 90.0f,90.0f );
				skill3.Anchors = Anchors.None;
				skill3.Visible = true;
				skill4.SetPosition( 420.0f,90.0f );
				skill4.SetSize( 90.0f,90.0f );
				skill4.Anchors = Anchors.None;
				skill4.Visible = true;
				skill5.SetPosition( 420.0f,210.0f );
				skill5.SetSize( 90.0f,90.0f );
				skill5.Anchors = Anchors.None;
				skill5.Visible = true;
				ImageBox_1.SetPosition( 420.0f,330.0f );
				ImageBox_1.SetSize( 90.0f,90.0f );
				ImageBox_1.Anchors = Anchors.None;
				ImageBox_1.Visible = true;
				skill1_2.SetPosition( 120.0f,90.0f );
				skill1_2.SetSize( 300.0f,90.0f );
				skill1_2.Anchors = Anchors.None;
				skill1_2.Visible = true;
				skill2_2.SetPosition( 120.0f,210.0f );
				skill2_2.SetSize( 300.0f,90.0f );
				skill2_2.Anchors = Anchors.None;
				skill2_2.Visible = true;
				skill3_2.SetPosition( 120.0f,330.0f );
				skill3_2.SetSize( 300.0f,90.0f );
				skill3_2.Anchors = Anchors.None;
				skill3_2.Visible = true;
				skill4_2.SetPosition( 510.0f,90.0f );
				skill4_2.SetSize( 300.0f,90.0f );
				skill4_2.Anchors = Anchors.None;
				skill4_2.Visible = true;
				skill5_2.SetPosition( 510.0f,210.0f );
				skill5_2.SetSize( 300.0f,90.0f );
				skill5_2.Anchors = Anchors.None;
				skill5_2.Visible = true;
				skill6_2.SetPosition( 510.0f,330.0f );
				skill6_2.SetSize( 300.0f,90.0f );
				skill6_2.Anchors = Anchors.None;
				skill6_2.Visible = true;
				// 720 + 240 = 960 and 394 + 90 = 484, so the back button sits flush in the panel's
				// bottom-right corner.
				stage_ui_back.SetPosition( 720.0f,394.0f );
				stage_ui_back.SetSize( 240.0f,90.0f );
				stage_ui_back.Anchors = Anchors.None;
				stage_ui_back.Visible = true;
				break;
			}
			// The orientation is stored only after the widgets have been placed, so the effect
			// methods' switches see the layout that was actually applied.
			_currentLayoutOrientation = orientation;
		}

		/// <summary>
		/// Assigns fixed English strings to all six labels, overwriting whatever they held, so
		/// calling it again has no further effect. Spaces inside the strings are kept as written
		/// and take part in word wrapping.
		/// </summary>
		public void UpdateLanguage(){

			//UI update.
			skill1_2.Text = "Increase brick  damage  ";
			skill2_2.Text = "Increase machine damage    ";
			skill3_2.Text = "Increase your  maximum HP";
			skill4_2.Text = "Increase HP regen  value (per 6 sec)  ";
			skill5_2.Text = "Immue to trap effect   ";
			skill6_2.Text = "Increase your board speed %";

		}


		/// <summary>
		/// initialize Default Effect
		/// </summary>
		public void InitializeDefaultEffect()
		{
			switch ( _currentLayoutOrientation ) {
			case LayoutOrientation.Vertical:
				break;
			default:
				break;
			}
		}

		/// <summary>
		/// start Default Effect
		/// </summary>
		public void StartDefaultEffect()
		{
			switch ( _currentLayoutOrientation ) {
			case LayoutOrientation.Vertical:
				break;
			default:
				break;
			}
		}
	}
}
