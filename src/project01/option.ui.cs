/*
 * Builds and lays out the widgets of the options panel: image rows for the header, the music and
 * sound labels and the spacers, four custom-image buttons, and two 0-to-10 sliders. Construction
 * creates every widget, gives it its images or range, adds it to the panel and then positions it
 * for the chosen orientation. After that, the constructor wires the buttons and seeds the sliders
 * from the stored settings. SetWidgetLayout can be called again to switch orientation, and it
 * records the orientation that the effect methods switch on.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.UI;

namespace project01
{
	public partial class option : Panel
	{
		/// <summary>
		/// Image rows that form the panel background; the buttons and sliders sit in or beside
		/// them.
		/// </summary>
		private ImageBox option_ui_top;
		private ImageBox option_ui_bgm;
		private ImageBox option_ui_sound;
		private ImageBox option_ui_space1;
		private ImageBox option_ui_space2;
		private Button main_button;
		private Button back_button;
		private Button tutorial_button;
		private Button staff_button;
		/// <summary>
		/// Sliders read by OnUpdate every frame; dividing their 0 to 10 values by 10 gives levels
		/// from 0 to 1.
		/// </summary>
		private Slider BGM_slider;
		private Slider sound_slider;


		/// <summary>
		/// Last orientation passed to SetWidgetLayout; the effect methods switch on it.
		/// </summary>
		private LayoutOrientation _currentLayoutOrientation;
		
		/// <summary>
		/// Default entry point used by the constructor; it always builds the landscape layout.
		/// </summary>
		private void InitializeWidget()
		{
			InitializeWidget(LayoutOrientation.Horizontal);
		}

		/// <summary>
		/// Creates every widget first, then styles it, then adds it, and only then positions it, so
		/// SetWidgetLayout can rely on every field being non-null.
		/// </summary>
		private void InitializeWidget(LayoutOrientation orientation)
		{
			option_ui_top = new ImageBox();
			option_ui_top.Name = "option_ui_top";
			option_ui_bgm = new ImageBox();
			option_ui_bgm.Name = "option_ui_bgm";
			option_ui_sound = new ImageBox();
			option_ui_sound.Name = "option_ui_sound";
			option_ui_space1 = new ImageBox();
			option_ui_space1.Name = "option_ui_space1";
			option_ui_space2 = new ImageBox();
			option_ui_space2.Name = "option_ui_space2";
			main_button = new Button();
			main_button.Name = "main_button";
			back_button = new Button();
			back_button.Name = "back_button";
			tutorial_button = new Button();
			tutorial_button.Name = "tutorial_button";
			staff_button = new Button();
			staff_button.Name = "staff_button";
			BGM_slider = new Slider();
			BGM_slider.Name = "BGM_slider";
			sound_slider = new Slider();
			sound_slider.Name = "sound_slider";
			
			option_ui_top.Image = new ImageAsset("/Application/assets/project_01/option_ui_top.png");
			option_ui_bgm.Image = new ImageAsset("/Application/assets/project_01/option_ui_bgm.png");
			option_ui_sound.Image = new ImageAsset("/Application/assets/project_01/option_ui_sound.png");
			option_ui_space1.Image = new ImageAsset("/Application/assets/project_01/stage_ui_space.png");
			option_ui_space2.Image = new ImageAsset("/Application/assets/project_01/option_ui_space.png");
			// Main, like the other buttons, draws custom images with black system text of size 25.
			// Its disabled image is its normal one, so when the confirmation flow disables it, it
			// looks the same as when enabled.
			main_button.TextColor = new UIColor(0f, 0f, 0f, 1f);
			main_button.TextFont = new UIFont(FontAlias.System, 25, FontStyle.Regular);
			// Custom style makes the button draw the images below instead of the stock look.
			main_button.Style = ButtonStyle.Custom;
			main_button.CustomImage = new CustomButtonImageSettings()
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/option_ui_main.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/option_ui_main2.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/option_ui_main.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0),
			};
			back_button.TextColor = new UIColor(0f, 0f, 0f, 1f);
			back_button.TextFont = new UIFont(FontAlias.System, 25, FontStyle.Regular);
			back_button.Style = ButtonStyle.Custom;
			back_button.CustomImage = new CustomButtonImageSettings()
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/back_button1.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/back_button2.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/back_button1.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0),
			};
			tutorial_button.TextColor = new UIColor(0f, 0f, 0f, 1f);
			tutorial_button.TextFont = new UIFont(FontAlias.System, 25, FontStyle.Regular);
			tutorial_button.Style = ButtonStyle.Custom;
			tutorial_button.CustomImage = new CustomButtonImageSettings()
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/option_ui_tutorial.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/option_ui_tutorial2.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/option_ui_tutorial.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0),
			};
			staff_button.TextColor = new UIColor(0f, 0f, 0f, 1f);
			staff_button.TextFont = new UIFont(FontAlias.System, 25, FontStyle.Regular);
			staff_button.Style = ButtonStyle.Custom;
			staff_button.CustomImage = new CustomButtonImageSettings()
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/option_ui_staff.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/option_ui_staff2.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/option_ui_tutorial.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0),
			};
			// Range 0 to 10 with step 1. The constructor overwrites the default 5 with the stored
			// level times 10, so a stored 0.3 becomes 3.
			BGM_slider.MinValue = 0f;
			BGM_slider.MaxValue = 10f;
			BGM_slider.Value = 5f;
			BGM_slider.Step = 1f;
			sound_slider.MinValue = 0f;
			sound_slider.MaxValue = 10f;
			sound_slider.Value = 5f;
			sound_slider.Step = 1f;
			// Dark grey background; Clip keeps children drawn inside the panel bounds.
			BackgroundColor = new UIColor(0.2f, 0.2f, 0.2f, 1f);
			Clip = true;

			// Children are added in this order, so the sliders come after the image rows they
			// overlap and are drawn above them.
			AddChildLast(option_ui_top);
			AddChildLast(option_ui_bgm);
			AddChildLast(option_ui_sound);
			AddChildLast(option_ui_space1);
			AddChildLast(option_ui_space2);
			AddChildLast(main_button);
			AddChildLast(back_button);
			AddChildLast(tutorial_button);
			AddChildLast(staff_button);
			AddChildLast(BGM_slider);
			AddChildLast(sound_slider);
			
			SetWidgetLayout(orientation);
			UpdateLanguage();
		}
		
		/// <summary>
		/// Sets the panel size and each child's position, size, anchors and visibility for one
		/// orientation, then records that orientation.
		/// </summary>
		public void SetWidgetLayout(LayoutOrientation orientation)
		{
			switch (orientation) {
				case LayoutOrientation.Horizontal:
					// The landscape panel is 960 by 484, built as stacked rows: header 0-60, music
					// 60-150, sound 150-240, buttons 240-330, spacer 330-390, then the back button
					// and a spacer at 390-480.
					SetSize(960f, 484f);
					Anchors = Anchors.None;
					option_ui_top.SetPosition(0f, 0f);
					option_ui_top.SetSize(960f, 60f);
					option_ui_top.Anchors = Anchors.Top | Anchors.Right;
					option_ui_top.Visible = true;
					option_ui_bgm.SetPosition(0f, 60f);
					option_ui_bgm.SetSize(960f, 90f);
					option_ui_bgm.Anchors = Anchors.Right;
					option_ui_bgm.Visible = true;
					option_ui_sound.SetPosition(0f, 150f);
					option_ui_sound.SetSize(960f, 90f);
					option_ui_sound.Anchors = Anchors.Right;
					option_ui_sound.Visible = true;
					option_ui_space1.SetPosition(0f, 330f);
					option_ui_space1.SetSize(960f, 60f);
					option_ui_space1.Anchors = Anchors.Right;
					option_ui_space1.Visible = true;
					option_ui_space2.SetPosition(240f, 390f);
					option_ui_space2.SetSize(720f, 90f);
					option_ui_space2.Anchors = Anchors.None;
					option_ui_space2.Visible = true;
					// The three middle buttons fill the 960-wide row: 330 + 330 + 300.
					main_button.SetPosition(0f, 240f);
					main_button.SetSize(330f, 90f);
					main_button.Anchors = Anchors.None;
					main_button.Visible = true;
					// Back takes the left 240 of the bottom row, and space2 takes the remaining
					// 720 from x 240.
					back_button.SetPosition(0f, 390f);
					back_button.SetSize(240f, 90f);
					back_button.Anchors = Anchors.Right;
					back_button.Visible = true;
					tutorial_button.SetPosition(330f, 240f);
					tutorial_button.SetSize(330f, 90f);
					tutorial_button.Anchors = Anchors.None;
					tutorial_button.Visible = true;
					staff_button.SetPosition(660f, 240f);
					staff_button.SetSize(300f, 90f);
					staff_button.Anchors = Anchors.None;
					staff_button.Visible = true;
					// The music slider sits to the right of the label area inside the music row:
					// its 58 height runs from y 75 to 133, within 60 to 150.
					BGM_slider.SetPosition(370f, 75f);
					BGM_slider.SetSize(500f, 58f);
					BGM_slider.Anchors = Anchors.Height;
					BGM_slider.Visible = true;
					// Likewise the sound slider spans y 175 to 233, inside the sound row at 150 to
					// 240.
					sound_slider.SetPosition(370f, 175f);
					sound_slider.SetSize(500f, 58f);
					sound_slider.Anchors = Anchors.Height;
					sound_slider.Visible = true;
				break;
				case LayoutOrientation.Vertical:
					// The portrait panel is 484 by 960, and each image row becomes a 200 by 200
					// box at its own position.
					SetSize(484f, 960f);
					Anchors = Anchors.None;
					option_ui_top.SetPosition(521f, 20f);
					option_ui_top.SetSize(200f, 200f);
					option_ui_top.Anchors = Anchors.None;
					option_ui_top.Visible = true;
					option_ui_bgm.SetPosition(320f, 193f);
					option_ui_bgm.SetSize(200f, 200f);
					option_ui_bgm.Anchors = Anchors.None;
					option_ui_bgm.Visible = true;
					option_ui_sound.SetPosition(206f, 259f);
					option_ui_sound.SetSize(200f, 200f);
					option_ui_sound.Anchors = Anchors.None;
					option_ui_sound.Visible = true;
					option_ui_space1.SetPosition(239f, 340f);
					option_ui_space1.SetSize(200f, 200f);
					option_ui_space1.Anchors = Anchors.None;
					option_ui_space1.Visible = true;
					option_ui_space2.SetPosition(387f, 316f);
					option_ui_space2.SetSize(200f, 200f);
					option_ui_space2.Anchors = Anchors.None;
					option_ui_space2.Visible = true;
					main_button.SetPosition(162f, 142f);
					main_button.SetSize(214f, 56f);
					main_button.Anchors = Anchors.None;
					main_button.Visible = true;
					back_button.SetPosition(162f, 142f);
					back_button.SetSize(214f, 56f);
					back_button.Anchors = Anchors.None;
					back_button.Visible = true;
					tutorial_button.SetPosition(162f, 142f);
					tutorial_button.SetSize(214f, 56f);
					tutorial_button.Anchors = Anchors.None;
					tutorial_button.Visible = true;
					staff_button.SetPosition(162f, 142f);
					staff_button.SetSize(214f, 56f);
					staff_button.Anchors = Anchors.None;
					staff_button.Visible = true;
					BGM_slider.SetPosition(202f, 219f);
					BGM_slider.SetSize(362f, 58f);
					BGM_slider.Anchors = Anchors.Height;
					BGM_slider.Visible = true;
					sound_slider.SetPosition(240f, 332f);
					sound_slider.SetSize(362f, 58f);
					sound_slider.Anchors = Anchors.Height;
					sound_slider.Visible = true;
				break;
			}
			
			
			// Stored after the switch, so InitializeDefaultEffect and StartDefaultEffect switch on
			// the orientation now shown.
			_currentLayoutOrientation = orientation;
		}

		public void UpdateLanguage()
		{
		}
		
		public void InitializeDefaultEffect()
		{
			switch (_currentLayoutOrientation) {
				case LayoutOrientation.Horizontal:
				break;
				case LayoutOrientation.Vertical:
				break;
			}
		}

		public void StartDefaultEffect()
		{
			switch (_currentLayoutOrientation) {
				case LayoutOrientation.Horizontal:
				break;
				case LayoutOrientation.Vertical:
				break;
			}
		}

	}

}
