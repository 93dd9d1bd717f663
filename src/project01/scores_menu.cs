/*
 * Shows the stage-clear results panel: it reads the current scene's elapsed time, compares it with
 * a best time kept per map through RPG_Project.RecordSaveData, and shows both values. The
 * constructor builds the widgets first, then does the record check, then wires the next_stage
 * button. Pressing that button closes the panel, resumes the Director and replaces the scene with
 * a MenuScene chosen by the current map value. The layout methods place every widget at fixed
 * coordinates for a vertical or a horizontal panel.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.Core.Audio;

namespace project01
{
    public class scores_menu : Panel
    {
        private ImageBox scorse;
        private Button next_stage;
        private Sce.PlayStation.HighLevel.UI.Label Time;
        private Sce.PlayStation.HighLevel.UI.Label BestTime;
        private Sce.PlayStation.HighLevel.UI.Label StatePoint;
        /// <summary>
        /// Holds the last orientation passed to SetWidgetLayout; the effect methods switch on it.
        /// </summary>
        private LayoutOrientation _currentLayoutOrientation;

        public scores_menu( Panel next_panel , Button menu_button )
        {
            // Must run first, because the steps below write to Time and BestTime and subscribe to
            // next_stage, which exist only once this has run.
            InitializeWidget();

			( ( Node ) Director.Instance.CurrentScene ).Name = "Clear";
			// Casting to int drops the fraction, so a scene time of 42.9 shows as "42"; this same
			// string is later parsed and may be saved.
			Time.Text = ( ( int ) Director.Instance.CurrentScene.SceneTime ).ToString();

			// The record is built from the current map value, so the best time read and written
			// here belongs to that map.
			RPG_Project.RecordSaveData RecordData = new RPG_Project.RecordSaveData( Parameter.myParameter.parameter.get_mapSearch() );

			if ( RecordData.get_isFileExist() == true )
			{
				RecordData.Load();

				int tmpNum1 = int.Parse( Time.Text );
				// int.Parse throws FormatException if the stored text is not a whole number.
				int tmpNum2 = int.Parse( RecordData.get_save_data() );

				// A lower time counts as better: with 95 now and 120 stored, 95 is saved and
				// shown; with 130 now, 120 stays and is shown; an equal time is not saved again.
				if ( tmpNum1 < tmpNum2 )
				{
					RecordData.set_save_data( Time.Text );
					RecordData.Save();

					// Reading the value back after saving gives the new time, so BestTime matches
					// Time in this branch.
					tmpNum2 = int.Parse( RecordData.get_save_data() );
				}

				BestTime.Text = tmpNum2.ToString();
			}
			else
			{
				// With no record yet, the first clear is the best time and is saved at once.
				BestTime.Text =  Time.Text;
				RecordData.set_save_data( Time.Text );
				RecordData.Save();
			}

            next_stage.ButtonAction += ( object sender , TouchEventArgs e ) =>
			{
				// Turns the menu button back on, detaches this panel from its parent and hides the
				// parent before the scene is swapped.
				menu_button.Enabled = true;
                next_panel.RemoveChild( this );
				next_panel.Visible = false;
                // The Director is resumed before ReplaceScene, so the next scene does not start
                // paused.
                Director.Instance.Resume();

				Parameter.myParameter.MAP_SEARCH saveMap = Parameter.myParameter.parameter.get_mapSearch();

                // Enum values compare by their underlying numbers: maps below STAGE_41 go to the
                // play UI, and STAGE_41 or later goes to the main menu.
                if( saveMap < Parameter.myParameter.MAP_SEARCH.STAGE_41 )
                {
                    Director.Instance.ReplaceScene(new RPG_Project.MenuScene(RPG_Project.MenuScene.UI_Scene.toPlay_UI));
                }
                else
                {
                    Director.Instance.ReplaceScene(new RPG_Project.MenuScene(RPG_Project.MenuScene.UI_Scene.toMain_Menu));
                }
				
            };
        }

        private void InitializeWidget()
        {
            InitializeWidget( LayoutOrientation.Horizontal );
        }

        private void InitializeWidget( LayoutOrientation orientation )
        {
            scorse = new ImageBox();
            scorse.Name = "scorse";
            next_stage = new Button();
            next_stage.Name = "next_stage";
            Time = new Sce.PlayStation.HighLevel.UI.Label();
            Time.Name = "Time";
            BestTime = new Sce.PlayStation.HighLevel.UI.Label();
            BestTime.Name = "BestTime";
            StatePoint = new Sce.PlayStation.HighLevel.UI.Label();
            StatePoint.Name = "StatePoint";

            scorse.Image = new ImageAsset( "/Application/assets/project_01/scores_menu.png" );

            next_stage.TextColor = new UIColor( 0f, 0f, 0f, 1f );
            next_stage.TextFont = new UIFont( FontAlias.System, 25, FontStyle.Regular );
            next_stage.Style = ButtonStyle.Custom;
            next_stage.CustomImage = new CustomButtonImageSettings()
            {
                BackgroundNormalImage = new ImageAsset( "/Application/assets/project_01/state_ui_go1.png" ),
                BackgroundPressedImage = new ImageAsset( "/Application/assets/project_01/state_ui_go2.png" ),
                BackgroundDisabledImage = null,
                BackgroundNinePatchMargin = new NinePatchMargin( 0, 0, 0, 0 ),
            };

            SetLabelStyle( Time );
            SetLabelStyle( BestTime );
            SetLabelStyle( StatePoint );

            this.BackgroundColor = new UIColor( 0.6f, 0.6f, 0.6f, 1f );
            this.Clip = true;
            this.AddChildLast( scorse );
            this.AddChildLast( next_stage );
            this.AddChildLast( Time );
            this.AddChildLast( BestTime );
            this.AddChildLast( StatePoint );

            SetWidgetLayout( orientation );

            UpdateLanguage();
        }

        private static void SetLabelStyle( Sce.PlayStation.HighLevel.UI.Label label )
        {
            label.TextColor = new UIColor( 1f, 1f, 1f, 1f );
            label.Font = new UIFont( FontAlias.System, 30, FontStyle.Bold );
            label.LineBreak = LineBreak.Character;
            // Shadow alpha 178/255 is about 0.7; the offsets draw it 6 units left and 6 units down
            // from the text.
            label.TextShadow = new TextShadowSettings()
            {
                Color = new UIColor( 0f, 0f, 0f, 178f / 255f ),
                HorizontalOffset = -6f,
                VerticalOffset = 6f,
            };
        }

        /// <summary>
        /// Anchors.None keeps each widget at the given position and size, and every placed widget
        /// is made visible.
        /// </summary>
        private static void PlaceWidget( Widget widget, float x, float y, float width, float height )
        {
            widget.SetPosition( x, y );
            widget.SetSize( width, height );
            widget.Anchors = Anchors.None;
            widget.Visible = true;
        }

        /// <summary>
        /// Only Vertical has its own layout; Horizontal and any other value use the default 660 by
        /// 390 layout.
        /// </summary>
        public void SetWidgetLayout( LayoutOrientation orientation )
        {
            switch ( orientation )
            {
                case LayoutOrientation.Vertical:
                    this.SetSize( 390, 660 );
                    this.Anchors = Anchors.None;

                    PlaceWidget( scorse, 178, 52, 200, 200 );
                    PlaceWidget( next_stage, 318, 253, 214, 56 );
                    PlaceWidget( Time, 312, 95, 214, 36 );
                    PlaceWidget( BestTime, 332, 160, 214, 36 );
                    PlaceWidget( StatePoint, 328, 219, 214, 36 );
                    break;

                default:
                    this.SetSize( 660, 390 );
                    this.Anchors = Anchors.None;

                    // The background image fills the whole horizontal panel.
                    PlaceWidget( scorse, 0, 0, 660, 390 );
                    // The button spans x 210 to 420, so its center at 315 sits near the middle of
                    // the 660-wide panel.
                    PlaceWidget( next_stage, 210, 270, 210, 90 );
                    // The three labels share x 356 and are 214 wide, so each ends at x 570, inside
                    // the panel.
                    PlaceWidget( Time, 356, 88, 214, 36 );
                    PlaceWidget( BestTime, 356, 151, 214, 36 );
                    PlaceWidget( StatePoint, 356, 210, 214, 36 );
                    break;
            }
            _currentLayoutOrientation = orientation;
        }

        public void UpdateLanguage()
        {
        }

        public void InitializeDefaultEffect()
        {
            switch ( _currentLayoutOrientation )
            {
                case LayoutOrientation.Vertical:
                    break;

                default:
                    break;
            }
        }

        public void StartDefaultEffect()
        {
            switch ( _currentLayoutOrientation )
            {
                case LayoutOrientation.Vertical:
                    break;

                default:
                    break;
            }
        }
    }
}
