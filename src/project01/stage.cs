/*
 * Builds the normal-difficulty stage select panel: a 3-by-7 grid of 21 image buttons plus back,
 * normal and difficulty buttons. InitializeWidget creates these widgets, SetWidgetLayout places
 * them and UpdateLanguage numbers them. The constructor then reads the saved progress from the
 * shared Parameter.myParameter singleton once. It enables each stage button whose map is at or
 * below that progress and disables the rest. Pressing an unlocked stage stores its map on the
 * singleton and, unless the current GameEngine2D scene is already named GameScene, replaces the
 * scene with a new GameScene. The back and difficulty buttons instead remove this panel from the
 * host panel passed to the constructor and insert a state or stage_hard panel in its place.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.HighLevel.UI;

namespace project01
{
	/// <summary>
	/// Unlock state is read only in the constructor, so a panel built before progress changes keeps
	/// its old enabled and disabled buttons until a new panel is constructed. The handlers call
	/// RemoveChild(this) on the host, but the constructor never adds the panel to the host itself;
	/// the code that constructs it has to do that for the swaps to detach it.
	/// </summary>
	public class stage : global::Sce.PlayStation.HighLevel.UI.Panel
	{
		#region Controls declarations

		/// <summary>
		/// Three image boxes with no handlers. SetWidgetLayout places them as a full-width strip
		/// across the top, a block left of the stage grid, and a full-width strip between the grid
		/// and the bottom buttons.
		/// </summary>
		private global::Sce.PlayStation.HighLevel.UI.ImageBox stage_ui_top;
		private global::Sce.PlayStation.HighLevel.UI.ImageBox stage_ui_menu;
		private global::Sce.PlayStation.HighLevel.UI.ImageBox stage_ui_space;
		/// <summary>
		/// The 21 stage buttons are named stageR_C, where R is the grid row (1 to 3) and C is the
		/// column (1 to 7). In the constructor each is paired with the MAP_SEARCH member MapR_C,
		/// and UpdateLanguage gives it the label (R-1)*7+C.
		/// </summary>
		private global::Sce.PlayStation.HighLevel.UI.Button stage1_1;
		private global::Sce.PlayStation.HighLevel.UI.Button stage1_2;
		private global::Sce.PlayStation.HighLevel.UI.Button stage1_3;
		private global::Sce.PlayStation.HighLevel.UI.Button stage1_4;
		private global::Sce.PlayStation.HighLevel.UI.Button stage1_5;
		private global::Sce.PlayStation.HighLevel.UI.Button stage1_6;
		private global::Sce.PlayStation.HighLevel.UI.Button stage1_7;
		private global::Sce.PlayStation.HighLevel.UI.Button stage2_1;
		private global::Sce.PlayStation.HighLevel.UI.Button stage2_2;
		private global::Sce.PlayStation.HighLevel.UI.Button stage2_3;
		private global::Sce.PlayStation.HighLevel.UI.Button stage2_4;
		private global::Sce.PlayStation.HighLevel.UI.Button stage2_5;
		private global::Sce.PlayStation.HighLevel.UI.Button stage2_6;
		private global::Sce.PlayStation.HighLevel.UI.Button stage2_7;
		private global::Sce.PlayStation.HighLevel.UI.Button stage3_1;
		private global::Sce.PlayStation.HighLevel.UI.Button stage3_2;
		private global::Sce.PlayStation.HighLevel.UI.Button stage3_3;
		private global::Sce.PlayStation.HighLevel.UI.Button stage3_4;
		private global::Sce.PlayStation.HighLevel.UI.Button stage3_5;
		private global::Sce.PlayStation.HighLevel.UI.Button stage3_6;
		private global::Sce.PlayStation.HighLevel.UI.Button stage3_7;
		/// <summary>
		/// stage_ui_normal never receives a ButtonAction handler in this file; the constructor
		/// disables it right after the widgets are built.
		/// </summary>
		private global::Sce.PlayStation.HighLevel.UI.Button stage_ui_normal;
		/// <summary>
		/// The back button is wired whatever the saved progress is; its handler swaps this panel
		/// for a state panel.
		/// </summary>
		private global::Sce.PlayStation.HighLevel.UI.Button stage_ui_back;
		/// <summary>
		/// The difficulty button gets a handler only when progress passes the integer check in the
		/// constructor; otherwise it is disabled.
		/// </summary>
		private global::Sce.PlayStation.HighLevel.UI.Button stage_ui_difficult;
		/// <summary>
		/// Written at the end of SetWidgetLayout and read by InitializeDefaultEffect and
		/// StartDefaultEffect. The constructor lays out through InitializeWidget, so the field is
		/// already set when construction finishes.
		/// </summary>
		private global::Sce.PlayStation.HighLevel.UI.LayoutOrientation _currentLayoutOrientation;

		#endregion
		/// <summary>
		/// Constructor to be used on actual Scene
		/// </summary>
		public stage (Sce.PlayStation.HighLevel.UI.Panel displayPanel)
		{
			// This must run first. It creates every widget field, and the code below dereferences
			// stage_ui_normal, all the stage buttons, stage_ui_difficult and stage_ui_back, which
			// would all still be null before this call.
			InitializeWidget ();
			//表示切り替え
			stage_ui_normal.Enabled = false;

			//mapの解放チェック
			ButtonCheck (stage1_1, Parameter.myParameter.MAP_SEARCH.Map1_1);
			ButtonCheck (stage1_2, Parameter.myParameter.MAP_SEARCH.Map1_2);
			ButtonCheck (stage1_3, Parameter.myParameter.MAP_SEARCH.Map1_3); 
			ButtonCheck (stage1_4, Parameter.myParameter.MAP_SEARCH.Map1_4);
			ButtonCheck (stage1_5, Parameter.myParameter.MAP_SEARCH.Map1_5);
			ButtonCheck (stage1_6, Parameter.myParameter.MAP_SEARCH.Map1_6);
			ButtonCheck (stage1_7, Parameter.myParameter.MAP_SEARCH.Map1_7); 
			// Whether a button unlocks depends only on how MAP_SEARCH orders its members compared
			// with saveDataMap, not on the order of these calls. Reordering the calls changes
			// nothing.
			ButtonCheck (stage2_1, Parameter.myParameter.MAP_SEARCH.Map2_1);
			ButtonCheck (stage2_2, Parameter.myParameter.MAP_SEARCH.Map2_2);
			ButtonCheck (stage2_3, Parameter.myParameter.MAP_SEARCH.Map2_3);
			ButtonCheck (stage2_4, Parameter.myParameter.MAP_SEARCH.Map2_4);
			ButtonCheck (stage2_5, Parameter.myParameter.MAP_SEARCH.Map2_5);
			ButtonCheck (stage2_6, Parameter.myParameter.MAP_SEARCH.Map2_6);
			ButtonCheck (stage2_7, Parameter.myParameter.MAP_SEARCH.Map2_7);
			// Every button is compared against the same saveDataMap value with >=. A button
			// therefore can't be enabled while a MAP_SEARCH member ordered before its own stays
			// locked.
			ButtonCheck (stage3_1, Parameter.myParameter.MAP_SEARCH.Map3_1);
			ButtonCheck (stage3_2, Parameter.myParameter.MAP_SEARCH.Map3_2);
			ButtonCheck (stage3_3, Parameter.myParameter.MAP_SEARCH.Map3_3);
			ButtonCheck (stage3_4, Parameter.myParameter.MAP_SEARCH.Map3_4);
			ButtonCheck (stage3_5, Parameter.myParameter.MAP_SEARCH.Map3_5);
			ButtonCheck (stage3_6, Parameter.myParameter.MAP_SEARCH.Map3_6);
			ButtonCheck (stage3_7, Parameter.myParameter.MAP_SEARCH.Map3_7);
			//20以下はノーマルのみ
			Parameter.myParameter.ENVIROMENT enviroment = Parameter.myParameter.Instance.Enviroment;
			// The cast compares the underlying numeric value of MAP_SEARCH against 21, not a named
			// member. At or above 21 the difficulty button gets its swap handler. Below 21 it is
			// disabled and shows stage_ui_diff3.png. Like the stage buttons, this is decided once,
			// at construction.
			if ((int)enviroment.saveDataMap >= 21) {
				// The lambda captures displayPanel and this. It detaches this panel first, then
				// builds stage_hard for the same host, puts it at the host's origin and gives it
				// the host's full size before inserting it.
				stage_ui_difficult.ButtonAction += (sender, e) => {
					// Removing before adding means this panel and its replacement are never
					// children of displayPanel at the same time.
					displayPanel.RemoveChild(this);
					stage_hard newscene = new stage_hard(displayPanel);
					newscene.SetPosition(0.0f, 0.0f);
					// Setting the size to the host's Width and Height makes the new panel cover
					// the host, whatever size it gave itself.
					newscene.SetSize(displayPanel.Width, displayPanel.Height);
					// AddChildFirst puts the new panel at the front of the host's child list,
					// ahead of any existing children, rather than appending it.
					displayPanel.AddChildFirst (newscene);

					// The menu sound plays after the swap. The handler still runs to the end
					// although this panel is already detached, because this line uses only the
					// BGM_SF singleton.
					RPG_Project.BGM_SF.Instance.ChangeSF (RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
				};
			}
			else {
				// A disabled button ignores presses and draws its BackgroundDisabledImage; this
				// branch attaches no handler.
				stage_ui_difficult.Enabled = false;
			}


			// The same swap pattern as the difficulty handler: detach this panel, build the
			// replacement for the same host, size it to the host and insert it first.
			stage_ui_back.ButtonAction += (sender, e) => {
				displayPanel.RemoveChild(this);
				// Unlike the difficulty path, no SetPosition call is made on the state panel; only
				// its size is set, to the host's.
				state newscene = new state(displayPanel);
				newscene.SetSize(displayPanel.Width, displayPanel.Height);
				displayPanel.AddChildFirst (newscene);

				// The same MenuButton sound as the difficulty swap, played after the new panel is
				// in place.
				RPG_Project.BGM_SF.Instance.ChangeSF (RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
			};
		}

		/// <summary>
		/// Wires one stage button. If the saved progress is at or past search in MAP_SEARCH order,
		/// it adds a press handler; otherwise it disables the button. Because the test is &gt;=, a
		/// button whose map equals saveDataMap is enabled. search is captured by the lambda, so
		/// each of the 21 handlers keeps its own map value.
		/// </summary>
		private void ButtonCheck(Sce.PlayStation.HighLevel.UI.Button button,Parameter.myParameter.MAP_SEARCH search){
			// Read on each call rather than passed in. All 21 constructor calls see the same value
			// unless something changes the singleton between them.
			Parameter.myParameter.MAP_SEARCH saveMap = Parameter.myParameter.Instance.Enviroment.saveDataMap;
			if (saveMap >= search) {
				// += adds a new handler each time. Calling ButtonCheck twice for the same button
				// would run both handlers on one press.
				button.ButtonAction += (sender, e) => {
					// When the director's current scene is already named GameScene, the map store
					// and scene replacement are skipped. A press then only plays the sound below.
					if (Sce.PlayStation.HighLevel.GameEngine2D.Director.Instance.CurrentScene.Name != "GameScene") {
						// The map is stored before the next line constructs GameScene. Anything
						// that reads it while the new scene is being built sees the chosen map.
						Parameter.myParameter.Instance.Set_mapSearch(search);
						// The new GameScene is constructed as the argument, before ReplaceScene
						// swaps it in as the director's current scene.
						Sce.PlayStation.HighLevel.GameEngine2D.Director.Instance.ReplaceScene(new RPG_Project.GameScene());
					}
					// This sound plays whether or not the scene was replaced.
					RPG_Project.BGM_SF.Instance.ChangeSF (RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
				};
			}
			else {
				// A locked stage draws the stageR_Cn.png image. The Pressed and Disabled
				// backgrounds both point to that file, so a locked stage looks the same as a
				// held-down one.
				button.Enabled = false;
			}
		}
		/// <summary>
		/// The constructor uses this parameterless overload. It always lays out for Horizontal,
		/// which SetWidgetLayout handles in its default branch.
		/// </summary>
		private void InitializeWidget ()
		{
			InitializeWidget (global::Sce.PlayStation.HighLevel.UI.LayoutOrientation.Horizontal);
		}

		/// <summary>
		/// Builds the widget tree in stages: create and name every widget, assign images, fonts and
		/// styles, add them as children in declaration order, then lay out and label. The styling
		/// step dereferences each field, so it must follow creation. SetWidgetLayout and
		/// UpdateLanguage come last because they touch every widget. Calling this again would
		/// create a new set of widgets and add them next to the old ones.
		/// </summary>
		private void InitializeWidget (global::Sce.PlayStation.HighLevel.UI.LayoutOrientation orientation)
		{
			// Each Name string equals the field's name; nothing in this file reads the names back.
			stage_ui_top = new global::Sce.PlayStation.HighLevel.UI.ImageBox();
			stage_ui_top.Name = "stage_ui_top";
			stage_ui_menu = new global::Sce.PlayStation.HighLevel.UI.ImageBox();
			stage_ui_menu.Name = "stage_ui_menu";
			stage_ui_space = new global::Sce.PlayStation.HighLevel.UI.ImageBox();
			stage_ui_space.Name = "stage_ui_space";
			stage1_1 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage1_1.Name = "stage1_1";
			stage1_2 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage1_2.Name = "stage1_2";
			stage1_3 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage1_3.Name = "stage1_3";
			stage1_4 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage1_4.Name = "stage1_4";
			stage1_5 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage1_5.Name = "stage1_5";
			stage1_6 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage1_6.Name = "stage1_6";
			stage1_7 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage1_7.Name = "stage1_7";
			stage2_1 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage2_1.Name = "stage2_1";
			stage2_2 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage2_2.Name = "stage2_2";
			stage2_3 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage2_3.Name = "stage2_3";
			stage2_4 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage2_4.Name = "stage2_4";
			stage2_5 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage2_5.Name = "stage2_5";
			stage2_6 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage2_6.Name = "stage2_6";
			stage2_7 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage2_7.Name = "stage2_7";
			stage3_1 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage3_1.Name = "stage3_1";
			stage3_2 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage3_2.Name = "stage3_2";
			stage3_3 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage3_3.Name = "stage3_3";
			stage3_4 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage3_4.Name = "stage3_4";
			stage3_5 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage3_5.Name = "stage3_5";
			stage3_6 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage3_6.Name = "stage3_6";
			stage3_7 = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage3_7.Name = "stage3_7";
			stage_ui_normal = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage_ui_normal.Name = "stage_ui_normal";
			stage_ui_back = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage_ui_back.Name = "stage_ui_back";
			stage_ui_difficult = new global::Sce.PlayStation.HighLevel.UI.Button();
			stage_ui_difficult.Name = "stage_ui_difficult";
			// stage_ui_top
			stage_ui_top.Image = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage_ui_top.png");
			// stage_ui_menu
			stage_ui_menu.Image = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage_ui_menu.png");
			// stage_ui_space
			stage_ui_space.Image = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage_ui_space.png");
			// stage1_1
			stage1_1.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			// Stage buttons draw their number in white at 80% opacity, in a 30-point bold system
			// font, over the background image.
			stage1_1.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			// The Custom style makes the button draw the CustomImage backgrounds below instead of
			// the built-in look.
			stage1_1.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			// Normal shows stage1_1.png, while Pressed and Disabled both show stage1_1n.png. The
			// zero nine-patch margin keeps no fixed border, so the whole image stretches over the
			// button (90x90 in the horizontal layout). The other twenty stage buttons repeat this
			// with their own file names.
			stage1_1.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_1.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_1n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_1n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage1_2
			stage1_2.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			stage1_2.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage1_2.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage1_2.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_2.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_2n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_2n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage1_3
			stage1_3.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			stage1_3.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage1_3.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage1_3.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_3.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_3n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_3n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage1_4
			stage1_4.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			stage1_4.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage1_4.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage1_4.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_4.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_4n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_4n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage1_5
			stage1_5.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			stage1_5.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage1_5.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage1_5.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_5.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_5n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_5n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage1_6
			stage1_6.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			stage1_6.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage1_6.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage1_6.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_6.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_6n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_6n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage1_7
			stage1_7.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			stage1_7.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage1_7.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage1_7.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_7.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_7n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage1_7n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage2_1
			stage2_1.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			// Row two uses exactly the same text and style settings as row one; only the image
			// file names change with the button name.
			stage2_1.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage2_1.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage2_1.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_1.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_1n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_1n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage2_2
			stage2_2.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			stage2_2.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage2_2.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage2_2.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_2.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_2n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_2n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage2_3
			stage2_3.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			stage2_3.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage2_3.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage2_3.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_3.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_3n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_3n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage2_4
			stage2_4.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			stage2_4.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage2_4.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage2_4.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_4.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_4n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_4n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage2_5
			stage2_5.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			stage2_5.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage2_5.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage2_5.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_5.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_5n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_5n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage2_6
			stage2_6.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			stage2_6.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage2_6.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage2_6.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_6.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_6n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_6n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage2_7
			stage2_7.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			stage2_7.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage2_7.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage2_7.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_7.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_7n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage2_7n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage3_1
			stage3_1.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			// Row three continues the same pattern through stage3_7, the last of the 21 stage
			// buttons.
			stage3_1.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage3_1.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage3_1.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_1.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_1n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_1n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage3_2
			stage3_2.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			stage3_2.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage3_2.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage3_2.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_2.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_2n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_2n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage3_3
			stage3_3.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			stage3_3.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage3_3.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage3_3.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_3.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_3n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_3n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage3_4
			stage3_4.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			stage3_4.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage3_4.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage3_4.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_4.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_4n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_4n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage3_5
			stage3_5.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			stage3_5.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage3_5.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage3_5.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_5.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_5n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_5n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage3_6
			stage3_6.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			stage3_6.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage3_6.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage3_6.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_6.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_6n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_6n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage3_7
			stage3_7.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 0.8f);
			stage3_7.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 30, FontStyle.Bold);
			stage3_7.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage3_7.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_7.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_7n.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage3_7n.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage_ui_normal
			stage_ui_normal.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(0f, 0f, 0f, 1f);
			// The three bottom buttons use opaque black text in a 25-point regular font, unlike
			// the stage buttons.
			stage_ui_normal.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 25, FontStyle.Regular);
			stage_ui_normal.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage_ui_normal.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				// stage_ui_normal has its own disabled image, normal3. The constructor disables
				// this button, so normal3 is the image shown.
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage_ui_normal1.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage_ui_normal2.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage_ui_normal3.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage_ui_back
			stage_ui_back.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(0f, 0f, 0f, 1f);
			stage_ui_back.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 25, FontStyle.Regular);
			stage_ui_back.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage_ui_back.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				// The back button has no disabled image; nothing in this file disables it.
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/back_button1.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/back_button2.png"),
				BackgroundDisabledImage = null,
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage_ui_difficult
			stage_ui_difficult.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(0f, 0f, 0f, 1f);
			stage_ui_difficult.TextFont = new global::Sce.PlayStation.HighLevel.UI.UIFont(FontAlias.System, 25, FontStyle.Regular);
			stage_ui_difficult.Style = global::Sce.PlayStation.HighLevel.UI.ButtonStyle.Custom;
			stage_ui_difficult.CustomImage = new global::Sce.PlayStation.HighLevel.UI.CustomButtonImageSettings() {
				// diff3 is the image shown when the constructor's progress check disables this
				// button.
				BackgroundNormalImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage_ui_diff1.png"),
				BackgroundPressedImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage_ui_diff2.png"),
				BackgroundDisabledImage = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/project_01/stage_ui_diff3.png"),
				BackgroundNinePatchMargin = new global::Sce.PlayStation.HighLevel.UI.NinePatchMargin(0, 0, 0, 0)
			};
			// stage
			this.BackgroundColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(0.2f, 0.2f, 0.2f, 1f);
			// Clip keeps children drawn only inside the panel's own bounds, which SetWidgetLayout
			// sets to 960x484 for horizontal.
			this.Clip = true;
			// Children are added in declaration order: the three image boxes, then the grid row by
			// row, then the bottom buttons. In the horizontal layout none of their rectangles
			// overlap.
			this.AddChildLast(stage_ui_top);
			this.AddChildLast(stage_ui_menu);
			this.AddChildLast(stage_ui_space);
			this.AddChildLast(stage1_1);
			this.AddChildLast(stage1_2);
			this.AddChildLast(stage1_3);
			this.AddChildLast(stage1_4);
			this.AddChildLast(stage1_5);
			this.AddChildLast(stage1_6);
			this.AddChildLast(stage1_7);
			this.AddChildLast(stage2_1);
			this.AddChildLast(stage2_2);
			this.AddChildLast(stage2_3);
			this.AddChildLast(stage2_4);
			this.AddChildLast(stage2_5);
			this.AddChildLast(stage2_6);
			this.AddChildLast(stage2_7);
			this.AddChildLast(stage3_1);
			this.AddChildLast(stage3_2);
			this.AddChildLast(stage3_3);
			this.AddChildLast(stage3_4);
			this.AddChildLast(stage3_5);
			this.AddChildLast(stage3_6);
			this.AddChildLast(stage3_7);
			this.AddChildLast(stage_ui_normal);
			this.AddChildLast(stage_ui_back);
			this.AddChildLast(stage_ui_difficult);
			
			// Layout runs only after every widget exists and is a child, because it positions each
			// field.
			SetWidgetLayout(orientation);
			
			// Labels the stage buttons last; the three bottom buttons get no text here.
			UpdateLanguage();
				
		}
		
		/// <summary>
		/// Sets the panel size and each widget's position, size, anchors and visibility for the
		/// given orientation, then records the orientation. Vertical has its own branch. Horizontal
		/// and any other value fall into the default branch.
		/// </summary>
		public void SetWidgetLayout(global::Sce.PlayStation.HighLevel.UI.LayoutOrientation orientation)
		{
			switch (orientation) {
			default: {
				// The horizontal panel is 960x484. The top strip fills y 0 to 60, the menu block
				// and grid fill 60 to 330, the spacer 330 to 390, and the bottom buttons 390 to
				// 480, leaving 4 units below them.
				this.SetSize(960.000000f, 484.000000f);
				this.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				// The top strip spans the full 960 width; it is the only widget anchored Top and
				// Right.
				stage_ui_top.SetPosition(0.000000f, 0.000000f);
				stage_ui_top.SetSize(960.000000f, 60.000000f);
				stage_ui_top.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.Top | global::Sce.PlayStation.HighLevel.UI.Anchors.Right;
				stage_ui_top.Visible = true;
				// The menu block fills x 0 to 330 and y 60 to 330. Its height matches the three
				// grid rows exactly: 3 x 90 = 270.
				stage_ui_menu.SetPosition(0.000000f, 60.000000f);
				stage_ui_menu.SetSize(330.000000f, 270.000000f);
				stage_ui_menu.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.Right;
				stage_ui_menu.Visible = true;
				// This strip sits directly under the grid: 60 + 270 = 330, through to 390.
				stage_ui_space.SetPosition(0.000000f, 330.000000f);
				stage_ui_space.SetSize(960.000000f, 60.000000f);
				stage_ui_space.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.Right;
				stage_ui_space.Visible = true;
				// The grid cell for stageR_C is x = 330 + 90*(C-1), y = 60 + 90*(R-1), with size
				// 90x90. For example, stage2_3 gets x = 330 + 180 = 510 and y = 60 + 90 = 150. The
				// seventh column starts at 870 and ends at 960, the panel's right edge.
				stage1_1.SetPosition(330.000000f, 60.000000f);
				stage1_1.SetSize(90.000000f, 90.000000f);
				stage1_1.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage1_1.Visible = true;
				stage1_2.SetPosition(420.000000f, 60.000000f);
				stage1_2.SetSize(90.000000f, 90.000000f);
				stage1_2.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage1_2.Visible = true;
				stage1_3.SetPosition(510.000000f, 60.000000f);
				stage1_3.SetSize(90.000000f, 90.000000f);
				stage1_3.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage1_3.Visible = true;
				stage1_4.SetPosition(600.000000f, 60.000000f);
				stage1_4.SetSize(90.000000f, 90.000000f);
				stage1_4.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage1_4.Visible = true;
				stage1_5.SetPosition(690.000000f, 60.000000f);
				stage1_5.SetSize(90.000000f, 90.000000f);
				stage1_5.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage1_5.Visible = true;
				stage1_6.SetPosition(780.000000f, 60.000000f);
				stage1_6.SetSize(90.000000f, 90.000000f);
				stage1_6.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage1_6.Visible = true;
				stage1_7.SetPosition(870.000000f, 60.000000f);
				stage1_7.SetSize(90.000000f, 90.000000f);
				stage1_7.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage1_7.Visible = true;
				// Row two: y = 60 + 90 = 150, with the same column x values as row one.
				stage2_1.SetPosition(330.000000f, 150.000000f);
				stage2_1.SetSize(90.000000f, 90.000000f);
				stage2_1.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage2_1.Visible = true;
				stage2_2.SetPosition(420.000000f, 150.000000f);
				stage2_2.SetSize(90.000000f, 90.000000f);
				stage2_2.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage2_2.Visible = true;
				stage2_3.SetPosition(510.000000f, 150.000000f);
				stage2_3.SetSize(90.000000f, 90.000000f);
				stage2_3.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage2_3.Visible = true;
				stage2_4.SetPosition(600.000000f, 150.000000f);
				stage2_4.SetSize(90.000000f, 90.000000f);
				stage2_4.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage2_4.Visible = true;
				stage2_5.SetPosition(690.000000f, 150.000000f);
				stage2_5.SetSize(90.000000f, 90.000000f);
				stage2_5.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage2_5.Visible = true;
				stage2_6.SetPosition(780.000000f, 150.000000f);
				stage2_6.SetSize(90.000000f, 90.000000f);
				stage2_6.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage2_6.Visible = true;
				stage2_7.SetPosition(870.000000f, 150.000000f);
				stage2_7.SetSize(90.000000f, 90.000000f);
				stage2_7.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage2_7.Visible = true;
				// Row three: y = 240, ending at 330, where stage_ui_space begins.
				stage3_1.SetPosition(330.000000f, 240.000000f);
				stage3_1.SetSize(90.000000f, 90.000000f);
				stage3_1.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage3_1.Visible = true;
				stage3_2.SetPosition(420.000000f, 240.000000f);
				stage3_2.SetSize(90.000000f, 90.000000f);
				stage3_2.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage3_2.Visible = true;
				stage3_3.SetPosition(510.000000f, 240.000000f);
				stage3_3.SetSize(90.000000f, 90.000000f);
				stage3_3.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage3_3.Visible = true;
				stage3_4.SetPosition(600.000000f, 240.000000f);
				stage3_4.SetSize(90.000000f, 90.000000f);
				stage3_4.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage3_4.Visible = true;
				stage3_5.SetPosition(690.000000f, 240.000000f);
				stage3_5.SetSize(90.000000f, 90.000000f);
				stage3_5.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage3_5.Visible = true;
				stage3_6.SetPosition(780.000000f, 240.000000f);
				stage3_6.SetSize(90.000000f, 90.000000f);
				stage3_6.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage3_6.Visible = true;
				stage3_7.SetPosition(870.000000f, 240.000000f);
				stage3_7.SetSize(90.000000f, 90.000000f);
				stage3_7.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage3_7.Visible = true;
				// The bottom row splits the 960 width three ways: back covers 0 to 240, normal 240
				// to 600, and difficult 600 to 960, each 90 high.
				stage_ui_normal.SetPosition(240.000000f, 390.000000f);
				stage_ui_normal.SetSize(360.000000f, 90.000000f);
				stage_ui_normal.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage_ui_normal.Visible = true;
				stage_ui_back.SetPosition(0.000000f, 390.000000f);
				stage_ui_back.SetSize(240.000000f, 90.000000f);
				// Back is the only bottom button anchored Right; normal and difficult use None.
				stage_ui_back.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.Right;
				stage_ui_back.Visible = true;
				stage_ui_difficult.SetPosition(600.000000f, 390.000000f);
				stage_ui_difficult.SetSize(360.000000f, 90.000000f);
				stage_ui_difficult.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage_ui_difficult.Visible = true;
			}
			break;
			// The vertical panel swaps the dimensions to 484x960 and uses its own fixed positions
			// and sizes for every widget.
			case global::Sce.PlayStation.HighLevel.UI.LayoutOrientation.Vertical: {
				this.SetSize(484.000000f, 960.000000f);
				this.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage_ui_top.SetPosition(61.000000f, -74.000000f);
				stage_ui_top.SetSize(200.000000f, 200.000000f);
				stage_ui_top.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage_ui_top.Visible = true;
				stage_ui_menu.SetPosition(143.000000f, 92.000000f);
				stage_ui_menu.SetSize(200.000000f, 200.000000f);
				stage_ui_menu.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage_ui_menu.Visible = true;
				stage_ui_space.SetPosition(79.000000f, 292.000000f);
				stage_ui_space.SetSize(200.000000f, 200.000000f);
				stage_ui_space.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage_ui_space.Visible = true;
				stage1_1.SetPosition(275.000000f, 60.000000f);
				stage1_1.SetSize(214.000000f, 56.000000f);
				stage1_1.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage1_1.Visible = true;
				stage1_2.SetPosition(275.000000f, 60.000000f);
				stage1_2.SetSize(214.000000f, 56.000000f);
				stage1_2.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage1_2.Visible = true;
				stage1_3.SetPosition(275.000000f, 60.000000f);
				stage1_3.SetSize(214.000000f, 56.000000f);
				stage1_3.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage1_3.Visible = true;
				stage1_4.SetPosition(275.000000f, 60.000000f);
				stage1_4.SetSize(214.000000f, 56.000000f);
				stage1_4.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage1_4.Visible = true;
				stage1_5.SetPosition(275.000000f, 60.000000f);
				stage1_5.SetSize(214.000000f, 56.000000f);
				stage1_5.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage1_5.Visible = true;
				stage1_6.SetPosition(275.000000f, 60.000000f);
				stage1_6.SetSize(214.000000f, 56.000000f);
				stage1_6.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage1_6.Visible = true;
				stage1_7.SetPosition(275.000000f, 60.000000f);
				stage1_7.SetSize(214.000000f, 56.000000f);
				stage1_7.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage1_7.Visible = true;
				stage2_1.SetPosition(275.000000f, 60.000000f);
				stage2_1.SetSize(214.000000f, 56.000000f);
				stage2_1.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage2_1.Visible = true;
				stage2_2.SetPosition(275.000000f, 60.000000f);
				stage2_2.SetSize(214.000000f, 56.000000f);
				stage2_2.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage2_2.Visible = true;
				stage2_3.SetPosition(275.000000f, 60.000000f);
				stage2_3.SetSize(214.000000f, 56.000000f);
				stage2_3.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage2_3.Visible = true;
				stage2_4.SetPosition(275.000000f, 60.000000f);
				stage2_4.SetSize(214.000000f, 56.000000f);
				stage2_4.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage2_4.Visible = true;
				stage2_5.SetPosition(275.000000f, 60.000000f);
				stage2_5.SetSize(214.000000f, 56.000000f);
				stage2_5.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage2_5.Visible = true;
				stage2_6.SetPosition(275.000000f, 60.000000f);
				stage2_6.SetSize(214.000000f, 56.000000f);
				stage2_6.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage2_6.Visible = true;
				stage2_7.SetPosition(275.000000f, 60.000000f);
				stage2_7.SetSize(214.000000f, 56.000000f);
				stage2_7.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage2_7.Visible = true;
				stage3_1.SetPosition(275.000000f, 60.000000f);
				stage3_1.SetSize(214.000000f, 56.000000f);
				stage3_1.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage3_1.Visible = true;
				stage3_2.SetPosition(275.000000f, 60.000000f);
				stage3_2.SetSize(214.000000f, 56.000000f);
				stage3_2.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage3_2.Visible = true;
				stage3_3.SetPosition(275.000000f, 60.000000f);
				stage3_3.SetSize(214.000000f, 56.000000f);
				stage3_3.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage3_3.Visible = true;
				stage3_4.SetPosition(275.000000f, 60.000000f);
				stage3_4.SetSize(214.000000f, 56.000000f);
				stage3_4.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage3_4.Visible = true;
				stage3_5.SetPosition(275.000000f, 60.000000f);
				stage3_5.SetSize(214.000000f, 56.000000f);
				stage3_5.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage3_5.Visible = true;
				stage3_6.SetPosition(275.000000f, 60.000000f);
				stage3_6.SetSize(214.000000f, 56.000000f);
				stage3_6.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage3_6.Visible = true;
				stage3_7.SetPosition(275.000000f, 60.000000f);
				stage3_7.SetSize(214.000000f, 56.000000f);
				stage3_7.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage3_7.Visible = true;
				stage_ui_normal.SetPosition(275.000000f, 60.000000f);
				stage_ui_normal.SetSize(214.000000f, 56.000000f);
				stage_ui_normal.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage_ui_normal.Visible = true;
				stage_ui_back.SetPosition(70.000000f, 414.000000f);
				stage_ui_back.SetSize(214.000000f, 56.000000f);
				stage_ui_back.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage_ui_back.Visible = true;
				stage_ui_difficult.SetPosition(676.000000f, 416.000000f);
				stage_ui_difficult.SetSize(214.000000f, 56.000000f);
				stage_ui_difficult.Anchors = global::Sce.PlayStation.HighLevel.UI.Anchors.None;
				stage_ui_difficult.Visible = true;
			}
			break;
			}
			// Recorded after the switch, so the two effect methods see the orientation the widgets
			// are currently laid out for.
			_currentLayoutOrientation = orientation;
		}
		
		/// <summary>
		/// Sets the stage labels. The number for stageR_C is (R-1)*7 + C, written as two digits:
		/// stage1_1 gets "01" and stage3_7 gets 2*7 + 7 = 21. The text is fixed here and this
		/// method reads no language setting.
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
			// Row two continues from row one: 7 + 1 = 8, shown as "08".
			stage2_1.Text = "08";
			stage2_2.Text = "09";
			stage2_3.Text = "10";
			stage2_4.Text = "11";
			stage2_5.Text = "12";
			stage2_6.Text = "13";
			stage2_7.Text = "14";
			// Row three starts at 2*7 + 1 = 15.
			stage3_1.Text = "15";
			stage3_2.Text = "16";
			stage3_3.Text = "17";
			stage3_4.Text = "18";
			stage3_5.Text = "19";
			stage3_6.Text = "20";
			stage3_7.Text = "21";
		}

		/// <summary>
		/// Branches on the orientation that SetWidgetLayout last recorded, so it reflects the
		/// current layout only when called after a layout.
		/// </summary>
		public void InitializeDefaultEffect()
		{
			switch (_currentLayoutOrientation) {
			case global::Sce.PlayStation.HighLevel.UI.LayoutOrientation.Vertical: {
			}
			break;
			}
		}

		/// <summary>
		/// Like InitializeDefaultEffect, this branches on the orientation recorded by
		/// SetWidgetLayout, not on the panel's current size.
		/// </summary>
		public void StartDefaultEffect()
		{
			switch (_currentLayoutOrientation) {
			case global::Sce.PlayStation.HighLevel.UI.LayoutOrientation.Vertical: {
			}
			break;
			}
		}

	}
}
