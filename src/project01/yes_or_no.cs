/*
 * Shows a yes/no confirmation panel with two uses, chosen by constructor. In the settings use, yes
 * commits the given environment to Parameter.myParameter.parameter, saves it with the current
 * skill points through the shared AutoSaveData field, re-enables three buttons, and reloads a
 * scene depending on the current scene's name. In the reset use, yes saves, then reads the save
 * data back into the parameter and shows a new play_UI. In both uses, no only plays the button
 * sound, hides the panel and turns the given buttons back on. Widgets must be built before any
 * handler is attached.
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
using RPG_Project;

namespace project01
{
    public class yes_or_no :  Panel
    {
        private ImageBox back_panel;
        private Button yes;
        private Button no;
        private LayoutOrientation _currentLayoutOrientation;

        //저장을 위한 변수
        AutoSaveData save = new AutoSaveData();

        /// <summary>
        /// Settings use: the environment passed in is applied only if yes is pressed.
        /// </summary>
        public yes_or_no ( Panel checkPanel , Button menu_button , Button guide_button, Button back_button ,
                                                                      Parameter.myParameter.ENVIROMENT enviroment )
        {
            // Runs before ButtonAct because the handlers attach to yes and no, which are created
            // here.
            InitializeWidget();
            ButtonAct( checkPanel, menu_button , guide_button , back_button ,enviroment );

        }

        /// <summary>
        /// Each call adds another handler to yes and no, so a second call would run both actions
        /// twice per press.
        /// </summary>
        public void ButtonAct(Panel checkPanel, Button menu_button, Button guide_button, Button back_button,
                                                                      Parameter.myParameter.ENVIROMENT enviroment)
        {
            yes.ButtonAction += (object sender, TouchEventArgs e) =>
            {
                //체크 창 버튼이 눌리면 변경된 환경설정을 넘긴다.
                Parameter.myParameter.parameter.Set_Enviroment(enviroment);
                //그리고 그 환경설정이 넘어간 상태로 저장한다.
                Parameter.myParameter.SkillPoint tt = Parameter.myParameter.parameter.get_SkillPoint();
                // Saves the chosen environment with the skill points currently in the parameter,
                // so both are written together.
                save.set_save_data( enviroment , tt  );
                save.Save();
                BGM_SF.Instance.ChangeSF ( BGM_SF.SF_PATH_INDEX.MenuButton );
                // Hides the panel and turns the three buttons back on; this happens before any
                // scene change below.
                checkPanel.Visible = false;
                menu_button.Enabled = true;
                guide_button.Enabled = true;
                back_button.Enabled = true;

                //만약 체크 창이 눌려진 상태에서 맵변경이 일어난 것이라면( 옵션창에서 맵변경이 일어난 것이라면) 초기화를 해야하므로
                //PlayScene을 옵션창에 의하여 맵을 바꾸었다는 문장을 그 체크 창 씬의 이름에 의하여 검사한다
                if (Director.Instance.CurrentScene.Name == "option")
                {
                    // Resumes the Director and blanks the scene name before replacing the scene,
                    // so the "option" marker is cleared from the outgoing scene.
                    Director.Instance.Resume();
                    Director.Instance.CurrentScene.Name = " ";
                    Director.Instance.ReplaceScene(new MenuScene(MenuScene.UI_Scene.toMain_Menu));
                }
                //mainMenu에서 환경설정 버튼이 눌려진 상태에서 체크창이 눌러진 상태라면( 메인 매뉴에서 환경설정창이 변경된 경우라면)
                //즉석에서 main_menu 씬을 재실행해준다.
                else if (Director.Instance.CurrentScene.Name == "MenuScene")
                {
                    // A new main_menu becomes the UI scene with no transition, so the settings
                    // panel opened from the main menu is rebuilt.
                    main_menu hi = new main_menu();
                    UISystem.SetScene(hi, null);
                }
            };

            // No leaves the parameter and the save data untouched; it only closes the panel and
            // turns the buttons back on.
            no.ButtonAction += (object sender, TouchEventArgs e) =>
            {
                BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.MenuButton);
                checkPanel.Visible = false;
                menu_button.Enabled = true;
                guide_button.Enabled = true;
                back_button.Enabled = true;
            };
        }

        /// <summary>
        /// Reset use: only the guide button is turned back on when the panel closes.
        /// </summary>
        public yes_or_no ( Panel checkPanel , Button guide_button )
        {
            InitializeWidget();
            ButtonAct(checkPanel, guide_button);
        }

        public void ButtonAct(Panel checkPanel, Button guide_button )
        {
            //yes를 눌렀으면 데이터를 초기화 해야한다.
            yes.ButtonAction += (object sender, TouchEventArgs e) =>
            {
                BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.MenuButton);
                checkPanel.Visible = false;
                guide_button.Enabled = true;
                // Saves before InitSaveData reads the save data, and play_UI is created only after
                // the parameter has been updated.
                save.Save();
                InitSaveData();
               //로딩한 데이터도 갱신 해주어야 한다.
                play_UI hi_x = new play_UI();
                // A new play_UI replaces the current UI scene with no transition.
                UISystem.SetScene(hi_x, null);
            };

            no.ButtonAction += (object sender, TouchEventArgs e) =>
            {
                BGM_SF.Instance.ChangeSF(BGM_SF.SF_PATH_INDEX.MenuButton);
                checkPanel.Visible = false;
                guide_button.Enabled = true;
            };
        }

        //저장 데이터에서 초기화되어 있는 데이터를 불러온다.
        public void InitSaveData()
        {
            // The array must hold at least ten entries in this order: map, BGM, Sound, then seven
            // skill values; fewer entries throw IndexOutOfRangeException.
            string[] SaveEnviroment = save.get_save_data();// 텍스트 파일에서 읽어온 데이터들의 정보

            //매개변수에 초기화 되어있는 값들을 집어 넣어 전역변수로 선언된 parmeter를 통하여 형변환을 해준다.

            //Save에서 맵 정보까지 가져와서 로딩을했으므로 , Map 정보도 가져와서 넣어준다.
            Parameter.myParameter.ENVIROMENT tmp_Enviroment = Parameter.myParameter.parameter.get_Enviroment();
            // The integer is cast straight to MAP_SEARCH, so "3" becomes the member whose value is
            // 3.
            tmp_Enviroment.saveDataMap = ( Parameter.myParameter.MAP_SEARCH )int.Parse(SaveEnviroment[ 0 ]);
            // float.Parse and int.Parse throw FormatException on text that is not a number, and
            // they throw before either Set call runs.
            tmp_Enviroment.BGM = float.Parse(SaveEnviroment[ 1 ] );
            tmp_Enviroment.Sound = float.Parse(SaveEnviroment[ 2 ] );

            Parameter.myParameter.SkillPoint tmp_SkillPoint = Parameter.myParameter.parameter.get_SkillPoint();
            tmp_SkillPoint.totalSkillPoint = int.Parse(SaveEnviroment[ 3 ] );
            tmp_SkillPoint.BrickBreakerPoint = int.Parse(SaveEnviroment[ 4 ] );
            tmp_SkillPoint.MonsterBreakerPoint = int.Parse(SaveEnviroment[ 5 ] );
            tmp_SkillPoint.MaxHP = int.Parse(SaveEnviroment[ 6 ] );
            tmp_SkillPoint.HP_Regen = int.Parse(SaveEnviroment[ 7 ] );
            tmp_SkillPoint.TrapImmunity = int.Parse(SaveEnviroment[ 8 ] );
            tmp_SkillPoint.PaddleMaster = int.Parse(SaveEnviroment[ 9 ] );

            
            // Both Set calls come after all ten entries have been parsed.
            Parameter.myParameter.parameter.Set_Enviroment( tmp_Enviroment );
            Parameter.myParameter.parameter.set_SkillPoint( tmp_SkillPoint );

        }

        private void InitializeWidget()
        {
            InitializeWidget( LayoutOrientation.Horizontal );
        }

        /// <summary>
        /// Horizontal is the default orientation used by the parameterless overload.
        /// </summary>
        private void InitializeWidget( LayoutOrientation orientation )
        {
            back_panel = new ImageBox();
            back_panel.Name = "back_panel";
            yes = new Button();
            yes.Name = "yes";
            no = new Button();
            no.Name = "no";

            back_panel.Image = new ImageAsset( "/Application/assets/project_01/UI_yesorno.png" );

            // Each button gets a normal image and a pressed image; there is no disabled image.
            SetButtonStyle( yes, "/Application/assets/project_01/button_yes.png", "/Application/assets/project_01/button_yes2.png" );
            SetButtonStyle( no, "/Application/assets/project_01/button_no.png", "/Application/assets/project_01/button_no2.png" );

            this.BackgroundColor = new UIColor( 0.6f, 0.6f, 0.6f, 1f );
            this.Clip = true;
            this.AddChildLast( back_panel );
            this.AddChildLast( yes );
            this.AddChildLast( no );

            SetWidgetLayout( orientation );

            UpdateLanguage();
        }

        private static void SetButtonStyle( Button button, string normalImage, string pressedImage )
        {
            button.TextColor = new UIColor( 0f, 0f, 0f, 1f );
            button.TextFont = new UIFont( FontAlias.System, 25, FontStyle.Regular );
            button.Style = ButtonStyle.Custom;
            button.CustomImage = new CustomButtonImageSettings()
            {
                BackgroundNormalImage = new ImageAsset( normalImage ),
                BackgroundPressedImage = new ImageAsset( pressedImage ),
                BackgroundDisabledImage = null,
                BackgroundNinePatchMargin = new NinePatchMargin( 0, 0, 0, 0 ),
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
        /// Only Vertical has its own layout; every other value uses the 600 by 240 layout.
        /// </summary>
        public void SetWidgetLayout( LayoutOrientation orientation )
        {
            switch ( orientation )
            {
                case LayoutOrientation.Vertical:
                    this.SetSize( 240, 600 );
                    this.Anchors = Anchors.None;

                    PlaceWidget( back_panel, 155, 0, 200, 200 );
                    PlaceWidget( yes, 0, 95, 214, 56 );
                    PlaceWidget( no, 221, 184, 214, 56 );
                    break;

                default:
                    this.SetSize( 600, 240 );
                    this.Anchors = Anchors.None;

                    // The background image fills the whole horizontal panel.
                    PlaceWidget( back_panel, 0, 0, 600, 240 );
                    // Yes spans x 60 to 300 and no spans 300 to 540, so the buttons sit side by
                    // side, meet at x 300, and leave 60 units of margin on each side of the
                    // 600-wide panel.
                    PlaceWidget( yes, 60, 90, 240, 90 );
                    PlaceWidget( no, 300, 90, 240, 90 );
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
