/*
 * Builds the extra-mode result panel. It turns the current map and the extra round into a running
 * stage count, shows that count next to the best stored count, and then either ends the run or
 * moves to the next map when the button is pressed. The constructor calls InitializeWidget first,
 * because the labels and button it creates are used right after. With game_over_flag set, the
 * button returns to the main menu, resets the round to 1 and saves the count only if it beats the
 * stored one. Otherwise it steps to the next map, wrapping after Map3_7_Hard, and starts a new
 * GameScene. Both paths re-enable menu_button, detach this panel from next_panel and hide
 * next_panel.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Resource;
using Sce.PlayStation.Core.Web;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.UI;
using RPG_Project;

namespace project01
{
    public class ExtraGameMenu : Panel
    {
        public ExtraGameMenu(Panel next_panel, Button menu_button, bool game_over_flag)
        {
            InitializeWidget();
            
            (Director.Instance.CurrentScene as Node).Name = "Clear";

            int clearStage;

            // The map's enum value, offset by 20, gives the base count, and each finished round
            // adds 21. For example, a map value of 25 in round 2 gives 5 + 21 = 26.
            clearStage = (int)Parameter.myParameter.parameter.get_mapSearch() - 20;
            clearStage = clearStage + (Parameter.myParameter.parameter.extra_game_round - 1) * 21;

            ClearStage.Text = clearStage.ToString();

            // The record is captured by the button handler below and reused there, so its file is
            // read again at press time.
            RecordSaveData record = new RecordSaveData(Parameter.myParameter.MAP_SEARCH.ExtraMode);

            if (record.get_isFileExist() == true)
            {
                record.Load();
                // The stored data is parsed as an integer, and int.Parse throws if the content is
                // not numeric.
                int old_record = int.Parse(record.get_save_data());

                // The larger of the two counts is shown, and on a tie the stored value is shown,
                // which is the same number.
                if (clearStage > old_record)
                    BestRecord.Text = ClearStage.Text;
                else
                    BestRecord.Text = old_record.ToString();
            }
            else
                BestRecord.Text = ClearStage.Text;

            // Register for button events
            next_stage.ButtonAction += (sender, e) =>
            {
                if (game_over_flag == true)
                {
                    menu_button.Enabled = true;
                    next_panel.RemoveChild(this);
                    next_panel.Visible = false;

                    Director.Instance.Resume();
                    Director.Instance.ReplaceScene(new MenuScene(MenuScene.UI_Scene.toMain_Menu));

                    // Resetting the round to 1 makes the next run's offset (1 - 1) * 21 = 0, so
                    // counting starts again from the map value alone.
                    Parameter.myParameter.parameter.extra_game_round = 1;

                    if (record.get_isFileExist() == true)
                    {
                        // The file is reloaded here rather than reusing the value read in the
                        // constructor.
                        record.Load();

                        int old_record = int.Parse(record.get_save_data());

                        // The file is written only on a strict improvement, so an equal count
                        // leaves it untouched.
                        if (clearStage > old_record)
                        {
                            record.set_save_data(clearStage.ToString());
                            record.Save();
                        }
                    }
                    else
                    {
                        // With no file yet, the first result becomes the record.
                        record.set_save_data(clearStage.ToString());
                        record.Save();
                    }
                }
                else
                {
                    menu_button.Enabled = true;
                    next_panel.RemoveChild(this);
                    next_panel.Visible = false;

                    Director.Instance.Resume();

                    Parameter.myParameter.MAP_SEARCH next_map = Parameter.myParameter.parameter.get_mapSearch();

                    // Map3_7_Hard ends a round: the map wraps to Map1_1_Hard and the round goes
                    // up, so the displayed count keeps rising by 21 per round instead of starting
                    // over.
                    if (next_map == Parameter.myParameter.MAP_SEARCH.Map3_7_Hard)
                    {
                        Parameter.myParameter.parameter.extra_game_round++;
                        next_map = Parameter.myParameter.MAP_SEARCH.Map1_1_Hard;
                    }
                    else
                        next_map++;

                    // The next map is stored before the new GameScene is constructed.
                    Parameter.myParameter.Instance.Set_mapSearch(next_map);

                    Director.Instance.ReplaceScene(new GameScene());
                }
            };
        }

        // Initialize widget contents
        private void InitializeWidget() 
        {
            // The parameterless form always uses the horizontal, 660 by 390 layout.
            InitializeWidget(LayoutOrientation.Horizontal);
        }
        
        // Initialize widget contents
        private void InitializeWidget(LayoutOrientation orientation) 
        {
            // Create each widgets
            scorse = new ImageBox();
            scorse.Name = "scorse";
            
            ClearStage = new Label();
            ClearStage.Name = "ClearStage";
            
            BestRecord = new Label();
            BestRecord.Name = "BestRecord";
            
            next_stage = new Button();
            next_stage.Name = "next_stage";
            
            // Set all properties
            scorse.Image = new ImageAsset("/Application/assets/project_01/extra_modescores_menu.png");
            
            ClearStage.TextColor = new UIColor(1.0f, 1.0f, 1.0f, 1.0f);
            ClearStage.Font = new UIFont(FontAlias.System, 30, FontStyle.Bold);
            ClearStage.LineBreak = LineBreak.Character;
            // The shadow is about 70 percent opaque black, offset 6 to the left and 6 down, and
            // BestRecord uses the same settings.
            ClearStage.TextShadow = new TextShadowSettings {
                Color   = new UIColor(0.0f, 0.0f, 0.0f, 0.6980392f),
                HorizontalOffset    = -6f,
                VerticalOffset  = 6f,
            };

            BestRecord.TextColor = new UIColor(1.0f, 1.0f, 1.0f, 1.0f);
            BestRecord.Font = new UIFont(FontAlias.System, 30, FontStyle.Bold);
            BestRecord.LineBreak = LineBreak.Character;
            BestRecord.TextShadow = new TextShadowSettings {
                Color   = new UIColor(0.0f, 0.0f, 0.0f, 0.6980392f),
                HorizontalOffset    = -6f,
                VerticalOffset  = 6f,
            };

            
            next_stage.TextColor = new UIColor(0.0f, 0.0f, 0.0f, 1.0f);
            next_stage.TextFont = new UIFont(FontAlias.System, 25, FontStyle.Regular);
            next_stage.Style = ButtonStyle.Custom;
            // The normal and pressed images swap on touch, no disabled image is set, and zero
            // nine-patch margins stretch each whole image over the button.
            next_stage.CustomImage = new CustomButtonImageSettings {
                BackgroundNormalImage   = new ImageAsset("/Application/assets/project_01/state_ui_go1.png"),
                BackgroundPressedImage  = new ImageAsset("/Application/assets/project_01/state_ui_go2.png"),
                BackgroundDisabledImage = null,
                BackgroundNinePatchMargin   = new NinePatchMargin(0, 0, 0, 0),
            };

            BackgroundColor =  new UIColor (0.6f, 0.6f, 0.6f, 1.0f);
            
            // Clip keeps children from drawing outside the panel bounds.
            Clip = true;
            
            // Build hierarchy
            AddChildLast(scorse);
            // Children draw in insertion order, so the background image added first stays behind
            // the labels and the button.
            AddChildLast(ClearStage);
            AddChildLast(BestRecord);
            AddChildLast(next_stage);
            
            // Set layout & animation
            SetWidgetLayout(orientation);
            
            UpdateLanguage();
        }
        
        /// <summary>
        /// Vertical gives a 390 by 660 panel with a 200 by 200 image, and every other orientation
        /// falls to the landscape layout, where the image fills the panel.
        /// </summary>
        public void SetWidgetLayout(LayoutOrientation orientation)
        {
            switch (orientation)
            {
                case LayoutOrientation.Vertical:
                    SetSize(390.0f, 660.0f);
                    Anchors = Anchors.None;
                    scorse.SetPosition(178.0f, 52.0f);
                    scorse.SetSize(200.0f, 200.0f);
                    scorse.Anchors = Anchors.None;
                    scorse.Visible = true;
                    
                    ClearStage.SetPosition(312.0f, 95.0f);
                    ClearStage.SetSize(214.0f, 36.0f);
                    ClearStage.Anchors = Anchors.None;
                    ClearStage.Visible = true;
                    
                    BestRecord.SetPosition(332.0f, 160.0f);
                    BestRecord.SetSize(214.0f, 36.0f);
                    BestRecord.Anchors = Anchors.None;
                    BestRecord.Visible = true;
                    
                    next_stage.SetPosition(318.0f, 253.0f);
                    next_stage.SetSize(214.0f, 56.0f);
                    next_stage.Anchors = Anchors.None;
                    next_stage.Visible = true;
                    break;
                default:
                    SetSize(660.0f, 390.0f);
                    Anchors = Anchors.None;
                    scorse.SetPosition(0.0f, 0.0f);
                    scorse.SetSize(660.0f, 390.0f);
                    scorse.Anchors = Anchors.None;
                    scorse.Visible = true;
                    
                    ClearStage.SetPosition(356.0f, 88.0f);
                    ClearStage.SetSize(255.0f, 36.0f);
                    ClearStage.Anchors = Anchors.None;
                    ClearStage.Visible = true;
                    
                    BestRecord.SetPosition(356.0f, 151.0f);
                    BestRecord.SetSize(255.0f, 36.0f);
                    BestRecord.Anchors = Anchors.None;
                    BestRecord.Visible = true;

                    next_stage.SetPosition(210.0f, 270.0f);
                    next_stage.SetSize(210.0f, 90.0f);
                    next_stage.Anchors = Anchors.None;
                    next_stage.Visible = true;
                    break;
            }
            // The orientation is kept so that InitializeDefaultEffect and StartDefaultEffect can
            // branch on the active layout.
            _currentLayoutOrientation = orientation;
        }
        
        /// <summary>
        /// InitializeWidget calls this as its last step, and since it sets no text, the labels keep
        /// whatever the constructor assigns.
        /// </summary>
        public void UpdateLanguage()
        {
        }

        public void InitializeDefaultEffect()
        {
            switch(_currentLayoutOrientation)
            {
            case LayoutOrientation.Vertical:
                break;
            default:
                break;
            }
        }

        // Start widget animation
        public void StartDefaultEffect()
        {
            switch(_currentLayoutOrientation)
            {
            case LayoutOrientation.Vertical:
                break;
            default:
                break;
            }
        }
        
        /// <summary>
        /// These widgets are created in InitializeWidget and stay null until it runs. scorse is the
        /// panel's background image.
        /// </summary>
        private ImageBox scorse;
        private Label ClearStage;
        private Label BestRecord;
        private Button next_stage;
        private LayoutOrientation _currentLayoutOrientation;
    }
}
