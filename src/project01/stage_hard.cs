/*
 * Builds a touch menu panel that holds a 7-by-3 grid of twenty-one stage buttons, three image
 * strips and three bottom buttons. Each grid button is tied to one of the `_Hard` entries of
 * MAP_SEARCH. The constructor first calls InitializeWidget, which creates, styles, lays out and
 * labels every widget, and only then wires handlers, because every widget field is null before
 * that call. Each grid button either gets a handler that records its MAP_SEARCH value and replaces
 * the GameEngine2D scene with a new GameScene, or is disabled; this is decided by one comparison
 * against saved progress made at construction. The normal and back buttons swap this panel out of
 * the parent panel that was passed to the constructor.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.UI;
using RPG_Project;

namespace project01
{
	/// <summary>
	/// A UI Panel that replaces itself inside the parent given to its constructor. The closures on
	/// the normal and back buttons capture that parent, so the panel needs no field of its own to
	/// reach it.
	/// </summary>
	public class stage_hard : Panel
	{
		/// <summary>
		/// Full-width header strip, 960 by 60 at the top in the horizontal layout.
		/// </summary>
		private ImageBox stage_ui_top;

		/// <summary>
		/// Left-hand picture that fills the 330 by 270 area beside the stage grid in the horizontal
		/// layout.
		/// </summary>
		private ImageBox stage_ui_menu;

		/// <summary>
		/// Full-width strip between the stage grid and the bottom button row in the horizontal
		/// layout.
		/// </summary>
		private ImageBox stage_ui_space;

		/// <summary>
		/// The stageR_C buttons form the grid: R is the row (1 to 3) and C is the column (1 to 7).
		/// Each one is passed to ButtonCheck with the matching MapR_C_Hard value.
		/// </summary>
		private Button stage1_1;

		private Button stage1_2;

		private Button stage1_3;

		private Button stage1_4;

		private Button stage1_5;

		private Button stage1_6;

		private Button stage1_7;

		private Button stage2_1;

		private Button stage2_2;

		private Button stage2_3;

		private Button stage2_4;

		private Button stage2_5;

		private Button stage2_6;

		private Button stage2_7;

		private Button stage3_1;

		private Button stage3_2;

		private Button stage3_3;

		private Button stage3_4;

		private Button stage3_5;

		private Button stage3_6;

		private Button stage3_7;

		/// <summary>
		/// Bottom-row button that closes this panel and opens a `stage` panel in the same parent.
		/// </summary>
		private Button stage_ui_normal;

		/// <summary>
		/// Bottom-left button that closes this panel and opens a `state` panel in the same parent.
		/// </summary>
		private Button stage_ui_back;

		/// <summary>
		/// Bottom-right button that the constructor disables straight away, so it only ever shows
		/// its disabled image and never fires ButtonAction.
		/// </summary>
		private Button stage_ui_difficult;

		/// <summary>
		/// The orientation most recently passed to SetWidgetLayout. It is written at the end of
		/// that method and read by the two effect methods.
		/// </summary>
		private LayoutOrientation _currentLayoutOrientation;

		/// <summary>
		/// The parent panel must already be sized, because the normal and back handlers copy its
		/// Width and Height onto the panel they create. The parent is captured by those handlers,
		/// which then work with whatever size it has at tap time.
		/// </summary>
		public stage_hard(Panel displayPanel)
		{
			// This call must come first: it creates every widget that the lines below dereference,
			// so moving it down would throw on the first field access.
			InitializeWidget();
			// This is done after InitializeWidget so the button exists. It is set once here and is
			// not changed again in this class.
			stage_ui_difficult.Enabled = false;
			// Each call compares its button's MAP_SEARCH value with the saved progress only once,
			// at construction. If progress changes while this panel is open, the lock state of the
			// grid stays as it was until a new stage_hard is built.
			ButtonCheck(stage1_1, Parameter.myParameter.MAP_SEARCH.Map1_1_Hard);
			ButtonCheck(stage1_2, Parameter.myParameter.MAP_SEARCH.Map1_2_Hard);
			ButtonCheck(stage1_3, Parameter.myParameter.MAP_SEARCH.Map1_3_Hard);
			ButtonCheck(stage1_4, Parameter.myParameter.MAP_SEARCH.Map1_4_Hard);
			ButtonCheck(stage1_5, Parameter.myParameter.MAP_SEARCH.Map1_5_Hard);
			ButtonCheck(stage1_6, Parameter.myParameter.MAP_SEARCH.Map1_6_Hard);
			ButtonCheck(stage1_7, Parameter.myParameter.MAP_SEARCH.Map1_7_Hard);
			ButtonCheck(stage2_1, Parameter.myParameter.MAP_SEARCH.Map2_1_Hard);
			ButtonCheck(stage2_2, Parameter.myParameter.MAP_SEARCH.Map2_2_Hard);
			ButtonCheck(stage2_3, Parameter.myParameter.MAP_SEARCH.Map2_3_Hard);
			ButtonCheck(stage2_4, Parameter.myParameter.MAP_SEARCH.Map2_4_Hard);
			ButtonCheck(stage2_5, Parameter.myParameter.MAP_SEARCH.Map2_5_Hard);
			ButtonCheck(stage2_6, Parameter.myParameter.MAP_SEARCH.Map2_6_Hard);
			ButtonCheck(stage2_7, Parameter.myParameter.MAP_SEARCH.Map2_7_Hard);
			ButtonCheck(stage3_1, Parameter.myParameter.MAP_SEARCH.Map3_1_Hard);
			ButtonCheck(stage3_2, Parameter.myParameter.MAP_SEARCH.Map3_2_Hard);
			ButtonCheck(stage3_3, Parameter.myParameter.MAP_SEARCH.Map3_3_Hard);
			ButtonCheck(stage3_4, Parameter.myParameter.MAP_SEARCH.Map3_4_Hard);
			ButtonCheck(stage3_5, Parameter.myParameter.MAP_SEARCH.Map3_5_Hard);
			ButtonCheck(stage3_6, Parameter.myParameter.MAP_SEARCH.Map3_6_Hard);
			ButtonCheck(stage3_7, Parameter.myParameter.MAP_SEARCH.Map3_7_Hard);
			// The order of the steps matters. The panel removes itself first, then builds the
			// replacement, sizes it to the parent and inserts it with AddChildFirst, so the parent
			// never holds both menus at once. The sound request comes last and runs on every tap.
			stage_ui_normal.ButtonAction += delegate(object sender, TouchEventArgs e)
			{
				displayPanel.RemoveChild(this);
				stage stage = new stage(displayPanel);
				stage.SetSize(displayPanel.Width, displayPanel.Height);
				displayPanel.AddChildFirst(stage);
				BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.MenuButton);
			};
			// This handler works the same way as the normal handler above, but the replacement is
			// a `state` panel. It is also sized to the parent's current Width and Height before
			// being inserted at the front of the parent's children.
			stage_ui_back.ButtonAction += delegate(object sender, TouchEventArgs e)
			{
				displayPanel.RemoveChild(this);
				state state = new state(displayPanel);
				state.SetSize(displayPanel.Width, displayPanel.Height);
				displayPanel.AddChildFirst(state);
				BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.MenuButton);
			};
		}

		/// <summary>
		/// Decides the lock state of one grid button. The button is unlocked when the saved
		/// progress value saveDataMap compares greater than or equal to the button's MAP_SEARCH
		/// value. For example, if saveDataMap equals Map1_3_Hard, every entry whose value is not
		/// greater than it, including Map1_3_Hard itself, gets a handler, and every entry with a
		/// greater value is disabled. The result therefore depends on the numeric order of the
		/// MAP_SEARCH values.
		/// </summary>
		private void ButtonCheck(Button button, Parameter.myParameter.MAP_SEARCH search)
		{
			// Because the check uses `>=`, a button whose value equals the saved value is unlocked
			// as well, not just the ones below it.
			if (Parameter.myParameter.Instance.get_Enviroment().saveDataMap >= search)
			{
				// The lambda captures `search`, so each button keeps its own map value even though
				// all twenty-one buttons share this method.
				button.ButtonAction += delegate
				{
					// If the active Director scene is already named "GameScene", this skips both
					// the map selection and the scene replacement, so repeated taps cannot queue
					// another GameScene. The sound request below still runs.
					if (Director.Instance.CurrentScene.Name != "GameScene")
					{
						// The map value is stored before the new GameScene is constructed, so
						// anything that scene reads from Parameter while it is being built already
						// sees the tapped stage.
						Parameter.myParameter.Instance.Set_mapSearch(search);
						// ReplaceScene swaps the current scene for the new one rather than pushing
						// a new scene on top of it.
						Director.Instance.ReplaceScene(new GameScene());
					}
					BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.MenuButton);
				};
			}
			else
			{
				// A disabled button has no handler and shows its BackgroundDisabledImage. For the
				// grid buttons that is the same "hn" image used for the pressed state.
				button.Enabled = false;
			}
		}

		/// <summary>
		/// Always builds the widgets in horizontal orientation. The vertical branch of
		/// SetWidgetLayout is reached only by calling SetWidgetLayout directly.
		/// </summary>
		private void InitializeWidget()
		{
			InitializeWidget(LayoutOrientation.Horizontal);
		}

		/// <summary>
		/// The steps run in a fixed order: create and name every widget, assign images and fonts,
		/// add the children, then apply positions through SetWidgetLayout and button text through
		/// UpdateLanguage. Layout and text run last because both dereference every widget field.
		/// </summary>
		private void InitializeWidget(LayoutOrientation orientation)
		{
			stage_ui_top = new ImageBox();
			stage_ui_top.Name = "stage_ui_top";
			stage_ui_menu = new ImageBox();
			stage_ui_menu.Name = "stage_ui_menu";
			stage_ui_space = new ImageBox();
			stage_ui_space.Name = "stage_ui_space";
			stage1_1 = new Button();
			stage1_1.Name = "stage1_1";
			stage1_2 = new Button();
			stage1_2.Name = "stage1_2";
			stage1_3 = new Button();
			stage1_3.Name = "stage1_3";
			stage1_4 = new Button();
			stage1_4.Name = "stage1_4";
			stage1_5 = new Button();
			stage1_5.Name = "stage1_5";
			stage1_6 = new Button();
			stage1_6.Name = "stage1_6";
			stage1_7 = new Button();
			stage1_7.Name = "stage1_7";
			stage2_1 = new Button();
			stage2_1.Name = "stage2_1";
			stage2_2 = new Button();
			stage2_2.Name = "stage2_2";
			stage2_3 = new Button();
			stage2_3.Name = "stage2_3";
			stage2_4 = new Button();
			stage2_4.Name = "stage2_4";
			stage2_5 = new Button();
			stage2_5.Name = "stage2_5";
			stage2_6 = new Button();
			stage2_6.Name = "stage2_6";
			stage2_7 = new Button();
			stage2_7.Name = "stage2_7";
			stage3_1 = new Button();
			stage3_1.Name = "stage3_1";
			stage3_2 = new Button();
			stage3_2.Name = "stage3_2";
			stage3_3 = new Button();
			stage3_3.Name = "stage3_3";
			stage3_4 = new Button();
			stage3_4.Name = "stage3_4";
			stage3_5 = new Button();
			stage3_5.Name = "stage3_5";
			stage3_6 = new Button();
			stage3_6.Name = "stage3_6";
			stage3_7 = new Button();
			stage3_7.Name = "stage3_7";
			stage_ui_normal = new Button();
			stage_ui_normal.Name = "stage_ui_normal";
			stage_ui_back = new Button();
			stage_ui_back.Name = "stage_ui_back";
			stage_ui_difficult = new Button();
			stage_ui_difficult.Name = "stage_ui_difficult";
			stage_ui_top.Image = new ImageAsset("/Application/assets/project_01/stage_ui_top.png");
			stage_ui_menu.Image = new ImageAsset("/Application/assets/project_01/stage_ui_menu.png");
			stage_ui_space.Image = new ImageAsset("/Application/assets/project_01/stage_ui_space.png");
			// All twenty-one grid buttons share the same styling below: white text at 0.8 alpha in
			// a 30-point bold system font, with the Custom style. Custom style is needed so the
			// CustomImage backgrounds are used. Only the image paths differ, following the pattern
			// stageR_Ch.png for normal and stageR_Chn.png for both pressed and disabled.
			stage1_1.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage1_1.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage1_1.Style = ButtonStyle.Custom;
			// The zero NinePatchMargin stretches each background image as a whole, with no fixed
			// border region.
			stage1_1.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage1_1h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage1_1hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage1_1hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage1_2.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage1_2.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage1_2.Style = ButtonStyle.Custom;
			stage1_2.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage1_2h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage1_2hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage1_2hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage1_3.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage1_3.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage1_3.Style = ButtonStyle.Custom;
			stage1_3.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage1_3h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage1_3hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage1_3hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage1_4.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage1_4.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage1_4.Style = ButtonStyle.Custom;
			stage1_4.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage1_4h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage1_4hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage1_4hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage1_5.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage1_5.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage1_5.Style = ButtonStyle.Custom;
			stage1_5.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage1_5h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage1_5hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage1_5hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage1_6.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage1_6.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage1_6.Style = ButtonStyle.Custom;
			stage1_6.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage1_6h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage1_6hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage1_6hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage1_7.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage1_7.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage1_7.Style = ButtonStyle.Custom;
			stage1_7.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage1_7h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage1_7hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage1_7hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage2_1.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage2_1.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage2_1.Style = ButtonStyle.Custom;
			stage2_1.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage2_1h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage2_1hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage2_1hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage2_2.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage2_2.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage2_2.Style = ButtonStyle.Custom;
			stage2_2.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage2_2h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage2_2hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage2_2hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage2_3.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage2_3.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage2_3.Style = ButtonStyle.Custom;
			stage2_3.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage2_3h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage2_3hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage2_3hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage2_4.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage2_4.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage2_4.Style = ButtonStyle.Custom;
			stage2_4.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage2_4h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage2_4hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage2_4hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage2_5.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage2_5.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage2_5.Style = ButtonStyle.Custom;
			stage2_5.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage2_5h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage2_5hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage2_5hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage2_6.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage2_6.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage2_6.Style = ButtonStyle.Custom;
			stage2_6.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage2_6h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage2_6hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage2_6hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage2_7.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage2_7.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage2_7.Style = ButtonStyle.Custom;
			stage2_7.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage2_7h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage2_7hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage2_7hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage3_1.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage3_1.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage3_1.Style = ButtonStyle.Custom;
			stage3_1.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage3_1h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage3_1hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage3_1hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage3_2.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage3_2.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage3_2.Style = ButtonStyle.Custom;
			stage3_2.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage3_2h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage3_2hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage3_2hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage3_3.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage3_3.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage3_3.Style = ButtonStyle.Custom;
			stage3_3.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage3_3h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage3_3hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage3_3hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage3_4.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage3_4.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage3_4.Style = ButtonStyle.Custom;
			stage3_4.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage3_4h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage3_4hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage3_4hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage3_5.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage3_5.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage3_5.Style = ButtonStyle.Custom;
			stage3_5.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage3_5h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage3_5hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage3_5hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage3_6.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage3_6.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage3_6.Style = ButtonStyle.Custom;
			stage3_6.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage3_6h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage3_6hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage3_6hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage3_7.TextColor = new UIColor(1f, 1f, 1f, 0.8f);
			stage3_7.TextFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage3_7.Style = ButtonStyle.Custom;
			stage3_7.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage3_7h.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage3_7hn.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage3_7hn.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			// The three bottom buttons use black 25-point regular text, unlike the grid. The
			// normal and difficult buttons each have separate normal, pressed and disabled images.
			stage_ui_normal.TextColor = new UIColor(0f, 0f, 0f, 1f);
			stage_ui_normal.TextFont = new UIFont(FontAlias.System, 25, FontStyle.Regular);
			stage_ui_normal.Style = ButtonStyle.Custom;
			stage_ui_normal.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage_ui_normal1.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage_ui_normal2.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage_ui_normal3.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage_ui_back.TextColor = new UIColor(0f, 0f, 0f, 1f);
			stage_ui_back.TextFont = new UIFont(FontAlias.System, 25, FontStyle.Regular);
			stage_ui_back.Style = ButtonStyle.Custom;
			// This button has no disabled image; back is never disabled in this class.
			stage_ui_back.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/back_button1.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/back_button2.png"),
				BackgroundDisabledImage = null,
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			stage_ui_difficult.TextColor = new UIColor(0f, 0f, 0f, 1f);
			stage_ui_difficult.TextFont = new UIFont(FontAlias.System, 25, FontStyle.Regular);
			stage_ui_difficult.Style = ButtonStyle.Custom;
			stage_ui_difficult.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/stage_ui_diff1.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/stage_ui_diff2.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/stage_ui_diff3.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			// Panel-level settings follow. Clip keeps any child that lies partly outside the
			// panel's rectangle from drawing beyond it.
			BackgroundColor = new UIColor(0.2f, 0.2f, 0.2f, 1f);
			base.Clip = true;
			// Children are added in declaration order: the three strips first, then the grid row
			// by row, then the bottom buttons.
			base.AddChildLast(stage_ui_top);
			base.AddChildLast(stage_ui_menu);
			base.AddChildLast(stage_ui_space);
			base.AddChildLast(stage1_1);
			base.AddChildLast(stage1_2);
			base.AddChildLast(stage1_3);
			base.AddChildLast(stage1_4);
			base.AddChildLast(stage1_5);
			base.AddChildLast(stage1_6);
			base.AddChildLast(stage1_7);
			base.AddChildLast(stage2_1);
			base.AddChildLast(stage2_2);
			base.AddChildLast(stage2_3);
			base.AddChildLast(stage2_4);
			base.AddChildLast(stage2_5);
			base.AddChildLast(stage2_6);
			base.AddChildLast(stage2_7);
			base.AddChildLast(stage3_1);
			base.AddChildLast(stage3_2);
			base.AddChildLast(stage3_3);
			base.AddChildLast(stage3_4);
			base.AddChildLast(stage3_5);
			base.AddChildLast(stage3_6);
			base.AddChildLast(stage3_7);
			base.AddChildLast(stage_ui_normal);
			base.AddChildLast(stage_ui_back);
			base.AddChildLast(stage_ui_difficult);
			// Layout is applied only after every child is attached, because SetWidgetLayout
			// positions children that must already exist.
			SetWidgetLayout(orientation);
			UpdateLanguage();
		}

		/// <summary>
		/// The switch has a Vertical case, and a default case that handles Horizontal and any other
		/// value. Whichever case runs, the orientation is saved afterwards for the effect methods.
		/// </summary>
		public void SetWidgetLayout(LayoutOrientation orientation)
		{
			switch (orientation)
			{
			default:
				// In the horizontal layout the panel is 960 by 484. The header takes y 0 to 60,
				// the grid and menu picture take 60 to 330, the spacer strip takes 330 to 390, and
				// the bottom button row takes 390 to 480.
				SetSize(960f, 484f);
				Anchors = Anchors.None;
				stage_ui_top.SetPosition(0f, 0f);
				stage_ui_top.SetSize(960f, 60f);
				stage_ui_top.Anchors = Anchors.Top | Anchors.Left;
				stage_ui_top.Visible = true;
				stage_ui_menu.SetPosition(0f, 60f);
				stage_ui_menu.SetSize(330f, 270f);
				stage_ui_menu.Anchors = Anchors.Left;
				stage_ui_menu.Visible = true;
				stage_ui_space.SetPosition(0f, 330f);
				stage_ui_space.SetSize(960f, 60f);
				stage_ui_space.Anchors = Anchors.Left;
				stage_ui_space.Visible = true;
				// Each grid cell is 90 by 90 at x = 330 + 90 × (C − 1) and y = 60 + 90 × (R − 1).
				// For example, stage2_3 has C = 3 and R = 2, giving x = 330 + 180 = 510 and y = 60
				// + 90 = 150. Column 7 ends at 870 + 90 = 960, which is the panel's right edge.
				stage1_1.SetPosition(330f, 60f);
				stage1_1.SetSize(90f, 90f);
				stage1_1.Anchors = Anchors.None;
				stage1_1.Visible = true;
				stage1_2.SetPosition(420f, 60f);
				stage1_2.SetSize(90f, 90f);
				stage1_2.Anchors = Anchors.None;
				stage1_2.Visible = true;
				stage1_3.SetPosition(510f, 60f);
				stage1_3.SetSize(90f, 90f);
				stage1_3.Anchors = Anchors.None;
				stage1_3.Visible = true;
				stage1_4.SetPosition(600f, 60f);
				stage1_4.SetSize(90f, 90f);
				stage1_4.Anchors = Anchors.None;
				stage1_4.Visible = true;
				stage1_5.SetPosition(690f, 60f);
				stage1_5.SetSize(90f, 90f);
				stage1_5.Anchors = Anchors.None;
				stage1_5.Visible = true;
				stage1_6.SetPosition(780f, 60f);
				stage1_6.SetSize(90f, 90f);
				stage1_6.Anchors = Anchors.None;
				stage1_6.Visible = true;
				stage1_7.SetPosition(870f, 60f);
				stage1_7.SetSize(90f, 90f);
				stage1_7.Anchors = Anchors.None;
				stage1_7.Visible = true;
				stage2_1.SetPosition(330f, 150f);
				stage2_1.SetSize(90f, 90f);
				stage2_1.Anchors = Anchors.None;
				stage2_1.Visible = true;
				stage2_2.SetPosition(420f, 150f);
				stage2_2.SetSize(90f, 90f);
				stage2_2.Anchors = Anchors.None;
				stage2_2.Visible = true;
				stage2_3.SetPosition(510f, 150f);
				stage2_3.SetSize(90f, 90f);
				stage2_3.Anchors = Anchors.None;
				stage2_3.Visible = true;
				stage2_4.SetPosition(600f, 150f);
				stage2_4.SetSize(90f, 90f);
				stage2_4.Anchors = Anchors.None;
				stage2_4.Visible = true;
				stage2_5.SetPosition(690f, 150f);
				stage2_5.SetSize(90f, 90f);
				stage2_5.Anchors = Anchors.None;
				stage2_5.Visible = true;
				stage2_6.SetPosition(780f, 150f);
				stage2_6.SetSize(90f, 90f);
				stage2_6.Anchors = Anchors.None;
				stage2_6.Visible = true;
				stage2_7.SetPosition(870f, 150f);
				stage2_7.SetSize(90f, 90f);
				stage2_7.Anchors = Anchors.None;
				stage2_7.Visible = true;
				stage3_1.SetPosition(330f, 240f);
				stage3_1.SetSize(90f, 90f);
				stage3_1.Anchors = Anchors.None;
				stage3_1.Visible = true;
				stage3_2.SetPosition(420f, 240f);
				stage3_2.SetSize(90f, 90f);
				stage3_2.Anchors = Anchors.None;
				stage3_2.Visible = true;
				stage3_3.SetPosition(510f, 240f);
				stage3_3.SetSize(90f, 90f);
				stage3_3.Anchors = Anchors.None;
				stage3_3.Visible = true;
				stage3_4.SetPosition(600f, 240f);
				stage3_4.SetSize(90f, 90f);
				stage3_4.Anchors = Anchors.None;
				stage3_4.Visible = true;
				stage3_5.SetPosition(690f, 240f);
				stage3_5.SetSize(90f, 90f);
				stage3_5.Anchors = Anchors.None;
				stage3_5.Visible = true;
				stage3_6.SetPosition(780f, 240f);
				stage3_6.SetSize(90f, 90f);
				stage3_6.Anchors = Anchors.None;
				stage3_6.Visible = true;
				stage3_7.SetPosition(870f, 240f);
				stage3_7.SetSize(90f, 90f);
				stage3_7.Anchors = Anchors.None;
				stage3_7.Visible = true;
				// The bottom row splits the 960 width into three buttons: back from 0 to 240,
				// normal from 240 to 600, and difficult from 600 to 960.
				stage_ui_normal.SetPosition(240f, 390f);
				stage_ui_normal.SetSize(360f, 90f);
				stage_ui_normal.Anchors = Anchors.None;
				stage_ui_normal.Visible = true;
				stage_ui_back.SetPosition(0f, 390f);
				stage_ui_back.SetSize(240f, 90f);
				stage_ui_back.Anchors = Anchors.Left;
				stage_ui_back.Visible = true;
				stage_ui_difficult.SetPosition(600f, 390f);
				stage_ui_difficult.SetSize(360f, 90f);
				stage_ui_difficult.Anchors = Anchors.None;
				stage_ui_difficult.Visible = true;
				break;
			case LayoutOrientation.Vertical:
				// In the vertical layout the panel's width and height are swapped to 484 by 960,
				// and each widget gets the fixed rectangle listed below. Every grid button and the
				// normal button receive the same position and size.
				SetSize(484f, 960f);
				Anchors = Anchors.None;
				stage_ui_top.SetPosition(61f, -74f);
				stage_ui_top.SetSize(200f, 200f);
				stage_ui_top.Anchors = Anchors.None;
				stage_ui_top.Visible = true;
				stage_ui_menu.SetPosition(143f, 92f);
				stage_ui_menu.SetSize(200f, 200f);
				stage_ui_menu.Anchors = Anchors.None;
				stage_ui_menu.Visible = true;
				stage_ui_space.SetPosition(79f, 292f);
				stage_ui_space.SetSize(200f, 200f);
				stage_ui_space.Anchors = Anchors.None;
				stage_ui_space.Visible = true;
				stage1_1.SetPosition(275f, 60f);
				stage1_1.SetSize(214f, 56f);
				stage1_1.Anchors = Anchors.None;
				stage1_1.Visible = true;
				stage1_2.SetPosition(275f, 60f);
				stage1_2.SetSize(214f, 56f);
				stage1_2.Anchors = Anchors.None;
				stage1_2.Visible = true;
				stage1_3.SetPosition(275f, 60f);
				stage1_3.SetSize(214f, 56f);
				stage1_3.Anchors = Anchors.None;
				stage1_3.Visible = true;
				stage1_4.SetPosition(275f, 60f);
				stage1_4.SetSize(214f, 56f);
				stage1_4.Anchors = Anchors.None;
				stage1_4.Visible = true;
				stage1_5.SetPosition(275f, 60f);
				stage1_5.SetSize(214f, 56f);
				stage1_5.Anchors = Anchors.None;
				stage1_5.Visible = true;
				stage1_6.SetPosition(275f, 60f);
				stage1_6.SetSize(214f, 56f);
				stage1_6.Anchors = Anchors.None;
				stage1_6.Visible = true;
				stage1_7.SetPosition(275f, 60f);
				stage1_7.SetSize(214f, 56f);
				stage1_7.Anchors = Anchors.None;
				stage1_7.Visible = true;
				stage2_1.SetPosition(275f, 60f);
				stage2_1.SetSize(214f, 56f);
				stage2_1.Anchors = Anchors.None;
				stage2_1.Visible = true;
				stage2_2.SetPosition(275f, 60f);
				stage2_2.SetSize(214f, 56f);
				stage2_2.Anchors = Anchors.None;
				stage2_2.Visible = true;
				stage2_3.SetPosition(275f, 60f);
				stage2_3.SetSize(214f, 56f);
				stage2_3.Anchors = Anchors.None;
				stage2_3.Visible = true;
				stage2_4.SetPosition(275f, 60f);
				stage2_4.SetSize(214f, 56f);
				stage2_4.Anchors = Anchors.None;
				stage2_4.Visible = true;
				stage2_5.SetPosition(275f, 60f);
				stage2_5.SetSize(214f, 56f);
				stage2_5.Anchors = Anchors.None;
				stage2_5.Visible = true;
				stage2_6.SetPosition(275f, 60f);
				stage2_6.SetSize(214f, 56f);
				stage2_6.Anchors = Anchors.None;
				stage2_6.Visible = true;
				stage2_7.SetPosition(275f, 60f);
				stage2_7.SetSize(214f, 56f);
				stage2_7.Anchors = Anchors.None;
				stage2_7.Visible = true;
				stage3_1.SetPosition(275f, 60f);
				stage3_1.SetSize(214f, 56f);
				stage3_1.Anchors = Anchors.None;
				stage3_1.Visible = true;
				stage3_2.SetPosition(275f, 60f);
				stage3_2.SetSize(214f, 56f);
				stage3_2.Anchors = Anchors.None;
				stage3_2.Visible = true;
				stage3_3.SetPosition(275f, 60f);
				stage3_3.SetSize(214f, 56f);
				stage3_3.Anchors = Anchors.None;
				stage3_3.Visible = true;
				stage3_4.SetPosition(275f, 60f);
				stage3_4.SetSize(214f, 56f);
				stage3_4.Anchors = Anchors.None;
				stage3_4.Visible = true;
				stage3_5.SetPosition(275f, 60f);
				stage3_5.SetSize(214f, 56f);
				stage3_5.Anchors = Anchors.None;
				stage3_5.Visible = true;
				stage3_6.SetPosition(275f, 60f);
				stage3_6.SetSize(214f, 56f);
				stage3_6.Anchors = Anchors.None;
				stage3_6.Visible = true;
				stage3_7.SetPosition(275f, 60f);
				stage3_7.SetSize(214f, 56f);
				stage3_7.Anchors = Anchors.None;
				stage3_7.Visible = true;
				stage_ui_normal.SetPosition(275f, 60f);
				stage_ui_normal.SetSize(214f, 56f);
				stage_ui_normal.Anchors = Anchors.None;
				stage_ui_normal.Visible = true;
				stage_ui_back.SetPosition(70f, 414f);
				stage_ui_back.SetSize(214f, 56f);
				stage_ui_back.Anchors = Anchors.None;
				stage_ui_back.Visible = true;
				stage_ui_difficult.SetPosition(676f, 416f);
				stage_ui_difficult.SetSize(214f, 56f);
				stage_ui_difficult.Anchors = Anchors.None;
				stage_ui_difficult.Visible = true;
				break;
			}
			// This is recorded after the switch, so it always holds the value that was passed in,
			// even when the default case handled it.
			_currentLayoutOrientation = orientation;
		}

		/// <summary>
		/// Gives the grid buttons the two-digit labels 01 to 21, numbered across rows using the
		/// formula (R − 1) × 7 + C. For example, stage2_3 gets 7 + 3 = 10 and stage3_7 gets 14 + 7
		/// = 21. The other widgets keep empty text.
		/// </summary>
		public void UpdateLanguage()
		{
			stage1_1.Text = "01";
			stage1_2.Text = "02";
			stage1_3.Text = "03";
			stage1_4.Text = "04";
			stage1_5.Text = "05";
			stage1_6.Text = "06";
			stage1_7.Text = "07";
			stage2_1.Text = "08";
			stage2_2.Text = "09";
			stage2_3.Text = "10";
			stage2_4.Text = "11";
			stage2_5.Text = "12";
			stage2_6.Text = "13";
			stage2_7.Text = "14";
			stage3_1.Text = "15";
			stage3_2.Text = "16";
			stage3_3.Text = "17";
			stage3_4.Text = "18";
			stage3_5.Text = "19";
			stage3_6.Text = "20";
			stage3_7.Text = "21";
		}

		/// <summary>
		/// Switches on the stored orientation, but the switch has no cases, so calling this changes
		/// no widget.
		/// </summary>
		public void InitializeDefaultEffect()
		{
			switch (_currentLayoutOrientation)
			{
			}
		}

		/// <summary>
		/// Like InitializeDefaultEffect, this switch has no cases, so calling it has no effect on
		/// the panel.
		/// </summary>
		public void StartDefaultEffect()
		{
			switch (_currentLayoutOrientation)
			{
			}
		}
	}
}
