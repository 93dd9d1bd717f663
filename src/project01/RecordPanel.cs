/*
 * Shows a record screen in which a popup list picks one of seven stage groups and seven labels
 * show each stage's saved result from that group, or "No Data" when no save file exists. The
 * constructor builds and lays out the widgets, fills the list with selection 0, then fills the
 * labels for the first group. OnUpdate polls the list every frame and reloads the labels only when
 * the selected index differs from the one kept in SelectedIndexSave. The back button detaches the
 * panel from the panel given to the constructor and plays a menu sound.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.UI;

namespace project01
{
	/// <summary>
	/// Meant to be added as a child of the panel passed to the constructor, because the back button
	/// removes it from that panel.
	/// </summary>
	public class RecordPanel : Panel
	{
		/// <summary>
		/// Slot layout: popup group k (0 to 5) uses slots 7k to 7k+6 for its seven stages, so group
		/// 4 uses 28 to 34, and slot 42 is the extra mode; 6 × 7 + 1 = 43.
		/// </summary>
		RPG_Project.RecordSaveData[] BestRecord = new RPG_Project.RecordSaveData[43];
		
		/// <summary>
		/// Starts at 0, the same index UpdateLanguage selects, so the first OnUpdate does not
		/// repeat the refresh the constructor already did.
		/// </summary>
		int SelectedIndexSave;
		
		ImageBox guide_ui_top;
		ImageBox guide_ui_menu;
		/// <summary>
		/// Its SelectedIndex picks the record group in OnUpdate and the wording in CheckRecord.
		/// </summary>
		PopupList PopupList_1;
		Button stage_ui_back;
		/// <summary>
		/// One label per stage row; for the extra group only Stage01 holds a result.
		/// </summary>
		Label Stage01;
		Label Stage02;
		Label Stage03;
		Label Stage04;
		Label Stage05;
		Label Stage06;
		Label Stage07;
		
		/// <summary>
		/// Written by SetWidgetLayout and read by the effect methods' switches.
		/// </summary>
		LayoutOrientation _currentLayoutOrientation;
		
		/// <summary>
		/// InitializeWidget must run first, since CheckRecord reads PopupList_1 and writes the
		/// labels; by then UpdateLanguage has set selection 0, so the calls below fill the Normal
		/// world 1 group.
		/// </summary>
		public RecordPanel(Panel displayPanel)
		{
			// Initialize widget

			InitializeWidget();

			// End of initialize widget

			CheckRecord(
				BestRecord[0],
				Stage01,
				Parameter.myParameter.MAP_SEARCH.Map1_1
			);
			CheckRecord(
				BestRecord[1],
				Stage02,
				Parameter.myParameter.MAP_SEARCH.Map1_2
			);
			CheckRecord(
				BestRecord[2],
				Stage03,
				Parameter.myParameter.MAP_SEARCH.Map1_3
			);
			CheckRecord(
				BestRecord[3],
				Stage04,
				Parameter.myParameter.MAP_SEARCH.Map1_4
			);
			CheckRecord(
				BestRecord[4],
				Stage05,
				Parameter.myParameter.MAP_SEARCH.Map1_5
			);
			CheckRecord(
				BestRecord[5],
				Stage06,
				Parameter.myParameter.MAP_SEARCH.Map1_6
			);
			CheckRecord(
				BestRecord[6],
				Stage07,
				Parameter.myParameter.MAP_SEARCH.Map1_7
			);

			// The handler captures displayPanel, so it removes this panel from whichever panel was
			// passed in, not from any later parent.
			this.stage_ui_back.ButtonAction += (object Sender, TouchEventArgs e )=>{
				displayPanel.RemoveChild(this);
				
				// The sound request comes after the removal and does not depend on it.
				RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
			};
		}
		
		/// <summary>
		/// Reads one stage's save file and writes a single label; the record argument is a copy of
		/// the array reference, so replacing it here never writes back into BestRecord.
		/// </summary>
		void CheckRecord(RPG_Project.RecordSaveData record , Label label , Parameter.myParameter.MAP_SEARCH _stage)
		{
			// A null slot gets a new RecordSaveData for the given stage, used only for the rest of
			// this call.
			if(record == null) record = new RPG_Project.RecordSaveData(_stage);
			// Only an existing save file is loaded; otherwise the label falls to the else branch.
			if( record.get_isFileExist() == true )
			{
					// Load must come before get_save_data so the text read next is the file's
					// content.
					record.Load();
					// Index 6 is the extra group, whose value is shown as a stage count; every
					// other group shows a time. int.Parse throws FormatException on non-numeric
					// save text. Example: stage Map1_3 with saved "95" gives "Map1_3
					// BestTime：95".
					if(PopupList_1.SelectedIndex == 6)
						label.Text = _stage.ToString() + "     ClearStage：" + int.Parse(record.get_save_data());
					else
						label.Text = _stage.ToString() + "     BestTime：" + int.Parse(record.get_save_data());
			}
			else
			{
				// Replaces any text left from the previously shown group.
				label.Text = "No Data";
			}
			
		}

		/// <summary>
		/// Polls the popup each frame instead of reacting to an event, comparing against
		/// SelectedIndexSave.
		/// </summary>
		protected override void OnUpdate(float elapsedTime)
		{
			base.OnUpdate(elapsedTime);

			// Same index as last frame: nothing is reloaded, so files are read only on a change.
			if(PopupList_1.SelectedIndex == SelectedIndexSave) {}
			else
			{
				// Stored before the branches, so an index matching no branch (such as -1) is also
				// remembered and leaves the labels unchanged.
				SelectedIndexSave = PopupList_1.SelectedIndex;
				// Normal world 1: slots 0 to 6 and Map1_1 to Map1_7, the same set the constructor
				// loads.
				if(PopupList_1.SelectedIndex == 0)
				{
					CheckRecord(
						BestRecord[0],
						Stage01,
						Parameter.myParameter.MAP_SEARCH.Map1_1
					);
					CheckRecord(
						BestRecord[1],
						Stage02,
						Parameter.myParameter.MAP_SEARCH.Map1_2
					);
					CheckRecord(
						BestRecord[2],
						Stage03,
						Parameter.myParameter.MAP_SEARCH.Map1_3
					);
					CheckRecord(
						BestRecord[3],
						Stage04,
						Parameter.myParameter.MAP_SEARCH.Map1_4
					);
					CheckRecord(
						BestRecord[4],
						Stage05,
						Parameter.myParameter.MAP_SEARCH.Map1_5
					);
					CheckRecord(
						BestRecord[5],
						Stage06,
						Parameter.myParameter.MAP_SEARCH.Map1_6
					);
					CheckRecord(
						BestRecord[6],
						Stage07,
						Parameter.myParameter.MAP_SEARCH.Map1_7
					);
				}
				else if(PopupList_1.SelectedIndex == 1)
				{
					// Normal world 2: slots 7 to 13.
					CheckRecord(
						BestRecord[7],
						Stage01,
						Parameter.myParameter.MAP_SEARCH.Map2_1
					);
					CheckRecord(
						BestRecord[8],
						Stage02,
						Parameter.myParameter.MAP_SEARCH.Map2_2
					);
					CheckRecord(
						BestRecord[9],
						Stage03,
						Parameter.myParameter.MAP_SEARCH.Map2_3
					);
					CheckRecord(
						BestRecord[10],
						Stage04,
						Parameter.myParameter.MAP_SEARCH.Map2_4
					);
					CheckRecord(
						BestRecord[11],
						Stage05,
						Parameter.myParameter.MAP_SEARCH.Map2_5
					);
					CheckRecord(
						BestRecord[12],
						Stage06,
						Parameter.myParameter.MAP_SEARCH.Map2_6
					);
					CheckRecord(
						BestRecord[13],
						Stage07,
						Parameter.myParameter.MAP_SEARCH.Map2_7
					);
				}
				else if(PopupList_1.SelectedIndex == 2)
				{
					// Normal world 3: slots 14 to 20.
					CheckRecord(
						BestRecord[14],
						Stage01,
						Parameter.myParameter.MAP_SEARCH.Map3_1
					);
					CheckRecord(
						BestRecord[15],
						Stage02,
						Parameter.myParameter.MAP_SEARCH.Map3_2
					);
					CheckRecord(
						BestRecord[16],
						Stage03,
						Parameter.myParameter.MAP_SEARCH.Map3_3
					);
					CheckRecord(
						BestRecord[17],
						Stage04,
						Parameter.myParameter.MAP_SEARCH.Map3_4
					);
					CheckRecord(
						BestRecord[18],
						Stage05,
						Parameter.myParameter.MAP_SEARCH.Map3_5
					);
					CheckRecord(
						BestRecord[19],
						Stage06,
						Parameter.myParameter.MAP_SEARCH.Map3_6
					);
					CheckRecord(
						BestRecord[20],
						Stage07,
						Parameter.myParameter.MAP_SEARCH.Map3_7
					);
				}
				else if(PopupList_1.SelectedIndex == 3)
				{
					// Hard groups start here: index 3 uses slots 21 to 27 with the _Hard stages of
					// world 1.
					CheckRecord(
						BestRecord[21],
						Stage01,
						Parameter.myParameter.MAP_SEARCH.Map1_1_Hard
					);
					CheckRecord(
						BestRecord[22],
						Stage02,
						Parameter.myParameter.MAP_SEARCH.Map1_2_Hard
					);
					CheckRecord(
						BestRecord[23],
						Stage03,
						Parameter.myParameter.MAP_SEARCH.Map1_3_Hard
					);
					CheckRecord(
						BestRecord[24],
						Stage04,
						Parameter.myParameter.MAP_SEARCH.Map1_4_Hard
					);
					CheckRecord(
						BestRecord[25],
						Stage05,
						Parameter.myParameter.MAP_SEARCH.Map1_5_Hard
					);
					CheckRecord(
						BestRecord[26],
						Stage06,
						Parameter.myParameter.MAP_SEARCH.Map1_6_Hard
					);
					CheckRecord(
						BestRecord[27],
						Stage07,
						Parameter.myParameter.MAP_SEARCH.Map1_7_Hard
					);
				}
				else if(PopupList_1.SelectedIndex == 4)
				{
					// Hard world 2: slots 28 to 34.
					CheckRecord(
						BestRecord[28],
						Stage01,
						Parameter.myParameter.MAP_SEARCH.Map2_1_Hard
					);
					CheckRecord(
						BestRecord[29],
						Stage02,
						Parameter.myParameter.MAP_SEARCH.Map2_2_Hard
					);
					CheckRecord(
						BestRecord[30],
						Stage03,
						Parameter.myParameter.MAP_SEARCH.Map2_3_Hard
					);
					CheckRecord(
						BestRecord[31],
						Stage04,
						Parameter.myParameter.MAP_SEARCH.Map2_4_Hard
					);
					CheckRecord(
						BestRecord[32],
						Stage05,
						Parameter.myParameter.MAP_SEARCH.Map2_5_Hard
					);
					CheckRecord(
						BestRecord[33],
						Stage06,
						Parameter.myParameter.MAP_SEARCH.Map2_6_Hard
					);
					CheckRecord(
						BestRecord[34],
						Stage07,
						Parameter.myParameter.MAP_SEARCH.Map2_7_Hard
					);
				}
				else if(PopupList_1.SelectedIndex == 5)
				{
					// Hard world 3: slots 35 to 41.
					CheckRecord(
						BestRecord[35],
						Stage01,
						Parameter.myParameter.MAP_SEARCH.Map3_1_Hard
					);
					CheckRecord(
						BestRecord[36],
						Stage02,
						Parameter.myParameter.MAP_SEARCH.Map3_2_Hard
					);
					CheckRecord(
						BestRecord[37],
						Stage03,
						Parameter.myParameter.MAP_SEARCH.Map3_3_Hard
					);
					CheckRecord(
						BestRecord[38],
						Stage04,
						Parameter.myParameter.MAP_SEARCH.Map3_4_Hard
					);
					CheckRecord(
						BestRecord[39],
						Stage05,
						Parameter.myParameter.MAP_SEARCH.Map3_5_Hard
					);
					CheckRecord(
						BestRecord[40],
						Stage06,
						Parameter.myParameter.MAP_SEARCH.Map3_6_Hard
					);
					CheckRecord(
						BestRecord[41],
						Stage07,
						Parameter.myParameter.MAP_SEARCH.Map3_7_Hard
					);
				}	
				else if(PopupList_1.SelectedIndex == 6)
				{
					// The extra group has one record, slot 42, shown on Stage01; CheckRecord sees
					// index 6 and writes ClearStage.
					CheckRecord(
						BestRecord[42],
						Stage01,
						Parameter.myParameter.MAP_SEARCH.ExtraMode
					);
					// Clears the six other rows so results from the previously shown group do not
					// remain.
					Stage02.Text = "";
					Stage03.Text = "";
					Stage04.Text = "";
					Stage05.Text = "";
					Stage06.Text = "";
					Stage07.Text = "";
				}	
			}
			
		}
	
		/// <summary>
		/// The parameterless form always builds the horizontal layout.
		/// </summary>
		void InitializeWidget()
		{
			InitializeWidget(LayoutOrientation.Horizontal);
		}
		
		/// <summary>
		/// Creates all widgets, sets their look, adds them as children, then positions them and
		/// fills the list; each later step needs the widgets from the earlier ones.
		/// </summary>
		void InitializeWidget(LayoutOrientation orientation)
		{
			// Guide_UI_top
			guide_ui_top = new ImageBox();
			guide_ui_top.Name = "guide_ui_top";
			
			// Guide_UI_menu
			guide_ui_menu = new ImageBox();
			guide_ui_menu.Name = "guide_ui_menu";
			
			// Widget
			PopupList_1 = new PopupList();
			PopupList_1.Name = "PopupList_1";
			
			// Widget
			stage_ui_back = new Button();
			stage_ui_back.Name = "stage_ui_back";

			// Widget
			Stage01 = new Label();
			Stage01.Name = "Stage01";
			
			// Widget
			Stage02 = new Label();
			Stage02.Name = "Stage02";
			
			// Widget
			Stage03 = new Label();
			Stage03.Name = "Stage03";
			
			// Widget
			Stage04 = new Label();
			Stage04.Name = "Stage04";
			
			// Widget
			Stage05 = new Label();
			Stage05.Name = "Stage05";
			
			// Widget
			Stage06 = new Label();
			Stage06.Name = "Stage06";
			
			// Widget
			Stage07 = new Label();
			Stage07.Name = "Stage07";

			// Initialize Widget Property
			guide_ui_top.Image = new ImageAsset("/Application/assets/project_01/record_ui_top.png");
			guide_ui_menu.Image = new ImageAsset("/Application/assets/project_01/guide_ui_menu.png");
			// All UIColor values are red, green, blue, alpha from 0 to 1, so this is opaque white.
			PopupList_1.TextColor = new UIColor(1.00f, 1.00f, 1.00f, 1.00f);
			PopupList_1.Font = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			PopupList_1.ListItemTextColor = new UIColor(1.00f, 1.00f, 1.00f, 1.00f);
			PopupList_1.ListItemFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			PopupList_1.ListTitleTextColor = new UIColor(1.00f, 1.00f, 1.00f, 1.00f);
			PopupList_1.ListTitleFont = new UIFont(FontAlias.System, 30, FontStyle.Bold);
			PopupList_1.TextTrimming = TextTrimming.Word;
			stage_ui_back.TextColor = new UIColor(0.00f, 0.00f, 0.00f, 1.00f);
			stage_ui_back.TextFont = new UIFont(FontAlias.System, 25, FontStyle.Regular);
			// Custom style draws the two assigned images for normal and pressed states instead of
			// the built-in look.
			stage_ui_back.Style = ButtonStyle.Custom;
			stage_ui_back.CustomImage = new CustomButtonImageSettings() 
							{
								BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/back_button1.png"), 
								BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/back_button2.png"), 
								BackgroundDisabledImage = null, 
								BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
							};
			Stage01.TextColor = new UIColor(1.00f, 1.00f, 1.00f, 1.00f);
			Stage01.Font = new UIFont(FontAlias.System, 34, FontStyle.Bold);
			Stage01.LineBreak = LineBreak.Character;
			Stage02.TextColor = new UIColor(1.00f, 1.00f, 1.00f, 1.00f);
			Stage02.Font = new UIFont(FontAlias.System, 34, FontStyle.Bold);
			Stage02.LineBreak = LineBreak.Character;
			Stage03.TextColor = new UIColor(1.00f, 1.00f, 1.00f, 1.00f);
			Stage03.Font = new UIFont(FontAlias.System, 34, FontStyle.Bold);
			Stage03.LineBreak = LineBreak.Character;
			Stage04.TextColor = new UIColor(1.00f, 1.00f, 1.00f, 1.00f);
			Stage04.Font = new UIFont(FontAlias.System, 34, FontStyle.Bold);
			Stage04.LineBreak = LineBreak.Character;
			Stage05.TextColor = new UIColor(1.00f, 1.00f, 1.00f, 1.00f);
			Stage05.Font = new UIFont(FontAlias.System, 34, FontStyle.Bold);
			Stage05.LineBreak = LineBreak.Character;
			Stage06.TextColor = new UIColor(1.00f, 1.00f, 1.00f, 1.00f);
			Stage06.Font = new UIFont(FontAlias.System, 34, FontStyle.Bold);
			Stage06.LineBreak = LineBreak.Character;
			Stage07.TextColor = new UIColor(1.00f, 1.00f, 1.00f, 1.00f);
			Stage07.Font = new UIFont(FontAlias.System, 34, FontStyle.Bold);
			Stage07.LineBreak = LineBreak.Character;
			// Opaque dark gray (0.2 per channel) behind every child.
			this.BackgroundColor = new UIColor(0.20f, 0.20f, 0.20f, 1.00f);
			// Clip keeps children drawn inside the panel's bounds.
			this.Clip = true;
			
			// Add child widgets
			AddChildLast(guide_ui_top);
			// Children are appended in this order, guide images first, then the popup, the button
			// and the seven labels.
			AddChildLast(guide_ui_menu);
			AddChildLast(PopupList_1);
			AddChildLast(stage_ui_back);
			AddChildLast(Stage01);
			AddChildLast(Stage02);
			AddChildLast(Stage03);
			AddChildLast(Stage04);
			AddChildLast(Stage05);
			AddChildLast(Stage06);
			AddChildLast(Stage07);

			// Positions come after the widgets exist and are children; UpdateLanguage comes last
			// and selects index 0, which the constructor's CheckRecord calls depend on.
			SetWidgetLayout(orientation);
			UpdateLanguage();
		}
		
		/// <summary>
		/// Sets the panel's size and each widget's position, size, anchors and visibility for the
		/// orientation, then records the orientation.
		/// </summary>
		public void SetWidgetLayout(LayoutOrientation orientation)
		{
			switch (orientation)
			{
			// Portrait size 544 × 960.
			case LayoutOrientation.Vertical:
				this.SetSize(544f, 960f);
				this.Anchors = 0;
			
				guide_ui_top.SetPosition(538f, 0f);
				guide_ui_top.SetSize(200f, 200f);
				guide_ui_top.Anchors = 0;
				guide_ui_top.Visible = true;
				
				guide_ui_menu.SetPosition(330f, 87f);
				guide_ui_menu.SetSize(200f, 200f);
				guide_ui_menu.Anchors = 0;
				guide_ui_menu.Visible = true;
				
				PopupList_1.SetPosition(-28f, 79f);
				PopupList_1.SetSize(360f, 56f);
				PopupList_1.Anchors = Anchors.Height;
				PopupList_1.Visible = true;
				
				stage_ui_back.SetPosition(70f, 414f);
				stage_ui_back.SetSize(214f, 56f);
				stage_ui_back.Anchors = 0;
				stage_ui_back.Visible = true;

				// In this layout all seven stage labels share position (-48, 96) and size 214 ×
				// 36, so they occupy the same spot.
				Stage01.SetPosition(-48f, 96f);
				Stage01.SetSize(214f, 36f);
				Stage01.Anchors = 0;
				Stage01.Visible = true;
				
				Stage02.SetPosition(-48f, 96f);
				Stage02.SetSize(214f, 36f);
				Stage02.Anchors = 0;
				Stage02.Visible = true;
				
				Stage03.SetPosition(-48f, 96f);
				Stage03.SetSize(214f, 36f);
				Stage03.Anchors = 0;
				Stage03.Visible = true;
				
				Stage04.SetPosition(-48f, 96f);
				Stage04.SetSize(214f, 36f);
				Stage04.Anchors = 0;
				Stage04.Visible = true;
				
				Stage05.SetPosition(-48f, 96f);
				Stage05.SetSize(214f, 36f);
				Stage05.Anchors = 0;
				Stage05.Visible = true;
				
				Stage06.SetPosition(-48f, 96f);
				Stage06.SetSize(214f, 36f);
				Stage06.Anchors = 0;
				Stage06.Visible = true;
				
				Stage07.SetPosition(-48f, 96f);
				Stage07.SetSize(214f, 36f);
				Stage07.Anchors = 0;
				Stage07.Visible = true;
				
				break;
			// Any orientation other than Vertical uses the landscape 960 × 544 layout.
			default:
				this.SetSize(960f, 544f);
				this.Anchors = 0;
			
				// The header strip is 960 × 60 at the top, and guide_ui_menu fills the rest: 60 +
				// 484 = 544.
				guide_ui_top.SetPosition(0f, 0f);
				guide_ui_top.SetSize(960f, 60f);
				guide_ui_top.Anchors = Anchors.Top | Anchors.Right;
				guide_ui_top.Visible = true;
				
				guide_ui_menu.SetPosition(0f, 60f);
				guide_ui_menu.SetSize(960f, 484f);
				guide_ui_menu.Anchors = Anchors.Right;
				guide_ui_menu.Visible = true;
				
				// The popup spans y 68 to 124, which is where the first stage row begins.
				PopupList_1.SetPosition(0f, 68f);
				PopupList_1.SetSize(720f, 56f);
				PopupList_1.Anchors = Anchors.Height;
				PopupList_1.Visible = true;
				
				// 720 + 240 = 960 and 454 + 90 = 544, so the back button sits in the bottom-right
				// corner, to the right of the 720-wide popup column.
				stage_ui_back.SetPosition(720f, 454f);
				stage_ui_back.SetSize(240f, 90f);
				stage_ui_back.Anchors = 0;
				stage_ui_back.Visible = true;

				// Stage rows are 60 tall and start 60 apart, from y 124 for Stage01 to y 484 for
				// Stage07.
				Stage01.SetPosition(30f, 124f);
				Stage01.SetSize(690f, 60f);
				Stage01.Anchors = 0;
				Stage01.Visible = true;
				
				Stage02.SetPosition(30f, 184f);
				Stage02.SetSize(690f, 60f);
				Stage02.Anchors = 0;
				Stage02.Visible = true;
				
				Stage03.SetPosition(30f, 244f);
				Stage03.SetSize(690f, 60f);
				Stage03.Anchors = 0;
				Stage03.Visible = true;
				
				Stage04.SetPosition(30f, 304f);
				Stage04.SetSize(690f, 60f);
				Stage04.Anchors = 0;
				Stage04.Visible = true;
				
				Stage05.SetPosition(30f, 364f);
				Stage05.SetSize(690f, 60f);
				Stage05.Anchors = 0;
				Stage05.Visible = true;
				
				Stage06.SetPosition(30f, 424f);
				Stage06.SetSize(690f, 60f);
				Stage06.Anchors = 0;
				Stage06.Visible = true;
				
				// The last row ends at 484 + 60 = 544, the panel's bottom edge.
				Stage07.SetPosition(30f, 484f);
				Stage07.SetSize(690f, 60f);
				Stage07.Anchors = 0;
				Stage07.Visible = true;
				
				break;
			}
			// Saved only after the layout is applied, for the effect methods to branch on.
			_currentLayoutOrientation = orientation;
		}
	
		/// <summary>
		/// Refills the list from scratch so repeated calls do not append duplicate entries.
		/// </summary>
		public void UpdateLanguage()
		{
			PopupList_1.ListItems.Clear();
			// The entry order must match OnUpdate's branches: positions 0 to 2 are Normal worlds 1
			// to 3, 3 to 5 are Hard worlds 1 to 3, and 6 is the extra stage.
			PopupList_1.ListItems.AddRange(new string[]{"Stage1-1~Stage1-7(Normal)" , "Stage2-1~Stage2-7(Normal)" , "Stage3-1~Stage3-7(Normal)" , "Stage1-1~Stage1-7(Hard)" , "Stage2-1~Stage2-7(Hard)" , "Stage3-1~Stage3-7(Hard)" , "ExtraStage"});
			// Resets the selection; if SelectedIndexSave holds another index, the next OnUpdate
			// reloads the Normal world 1 labels.
			PopupList_1.SelectedIndex = 0;
		}
	
		/// <summary>
		/// Branches on the orientation recorded by SetWidgetLayout.
		/// </summary>
		public void InitializeDefaultEffect()
		{
			switch (_currentLayoutOrientation) 
			{
        		case LayoutOrientation.Vertical:
					break;

        		default:
					break;
    		}
		}
	
		/// <summary>
		/// Branches on the same recorded orientation as InitializeDefaultEffect.
		/// </summary>
		public void StartDefaultEffect()
		{
			switch (_currentLayoutOrientation) 
			{
        		case LayoutOrientation.Vertical:
					break;

        		default:
					break;
    		}
		}
	}
}
