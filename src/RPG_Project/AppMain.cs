/*
 * Boots the game and runs its frame loop, stepping the physics engine on a second thread. A
 * loading image is drawn for a few frames, then parameters, textures and sounds are loaded and the
 * main menu scene is shown. Each frame updates and renders the current scene and the UI. In a
 * scene named "GameScene", the main thread hands the worker thread one physics step per frame
 * through the shared simStart flag. The worker runs the step and clears the flag so the next one
 * can be requested.
 */
using System;
using System.Linq;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using System.Threading;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.HighLevel.Physics2D;
using project01;

namespace RPG_Project
{
    public class AppMain
    {
        private static bool main_loop = true;

        // ------ physics Thread ------
        private static bool simStart = false;           // 是否開始更新
        /// <summary>
        /// When false, GameScene frames never request a physics step, so physics does not advance.
        /// </summary>
        private static bool useThread = true;            // 是否使用 thread
        private static Thread simThread = null;         // 更新的 thread
        /// <summary>
        /// The worker loop runs while this is true; it is cleared after the main loop ends so the
        /// worker can exit and be joined.
        /// </summary>
        private static bool isThreadAlive = true;       // thread是否還活著
        private static Object syncObject = new Object();// 更新的 thread 同步物件
        public static bool LoadingFlag = true;
        
        private static void Main(string[] args)
        {
            
            init();
            // Needs the graphics context that Director.Initialize in init() creates, so init()
            // must run first.
            UISystem.Initialize(Director.Instance.GL.Context);
            //FrameWork Init
            Parameter.myParameter.Instance.myParameterInit();   //Parameter 初始化
            TextureLoader.Instance.TextureLoaderInit();         //TextureLoader 初始化

            BGM_SF.Instance.SoundLoaderInit();                  //SoundLoaderInit

            // Runs after TextureLoaderInit, which prepares the loader it imports into.
            TextureLoader.Instance.ImportTexture();
            
            // Replaces the loading scene that init() started.
            Director.Instance.ReplaceScene(new MenuScene(MenuScene.UI_Scene.toMain_Menu));  //replace MenuScene 
            
            // start the thread
            simThread = new Thread(SimulateThreadMain);
            simThread.Start();  

        

            while (main_loop)
            {
                SystemEvents.CheckEvents();

                Director.Instance.Update();

                Director.Instance.GL.Context.Clear();

                Director.Instance.Render();
                UISystem.Render();

                // The check is an exact string match, so only a scene whose Name is "GameScene"
                // gets physics steps.
                if (Director.Instance.CurrentScene.Name != "GameScene")          // 確認目前場景是否為 GameScene
                    UISystem.Update(Touch.GetData(0));                          // Main_Scene 更新畫面即可
                else                                                            // GameScene 下要更新 Physics Engine
                {
                    Touch.GetData(0).Clear();
                    UISystem.Update(Touch.GetData(0));

                    // Waits until the worker has cleared simStart from the previous request, then
                    // sets it to request one more step. This allows at most one pending step per
                    // rendered frame, and a step may overlap the next frame's update and render.
                    if (useThread)
                    {
                        // 用 Thread 來更新 render and Physics Engine
                        while (simStart)
                        {
                            Thread.Sleep(1);
                        }
                        simStart = true;
                    }
                
                }

                Director.Instance.GL.Context.SwapBuffers();
                Director.Instance.PostSwap();
            }

            // Stops the worker and blocks until it returns before Main exits.
            if (isThreadAlive)
            {
                isThreadAlive = false;
                simThread.Join();
                useThread = false;
            }
        }

        /// <summary>
        /// Polls simStart. When it is set, the worker runs one physics step and collision pass
        /// inside the lock, then clears the flag to tell the main thread the step is done.
        /// </summary>
        private static void SimulateThreadMain()
        {
            while (isThreadAlive)
            {
                if (simStart)
                {
                    lock (syncObject)
                    {
                        // Skips the step if the scene changed after the request or physics is not
                        // yet created, but still clears the flag so the main thread does not wait
                        // forever.
                        if (Director.Instance.CurrentScene.Name == "GameScene" && GameScene._physics != null)
                        {
                            GameScene._physics.Simulate();
                            GameScene.PhysicsCol();
                        }
                        simStart = false;
                    }//LOCK section end
                }
                else
                {
                    // Sleeps briefly while idle rather than spinning at full speed.
                    Thread.Sleep(1);
                }
            }
        }


        /// <summary>
        /// Shows a full-screen loading image before the slower asset loading in Main.
        /// </summary>
        private static void init()
        {
            //*** loading initalize ***//
            Director.Initialize(500, 400);
            Sce.PlayStation.HighLevel.GameEngine2D.Scene sceneLoading = new Sce.PlayStation.HighLevel.GameEngine2D.Scene();
            sceneLoading.Camera.SetViewFromViewport();
            TextureInfo texInfo = new TextureInfo(new Texture2D("Application/Image/Loading.png", false), new Vector2i(1, 1));

            SpriteUV sprite = new SpriteUV(texInfo);

            // With a 1x1 tile, scale equals size in pixels; for a 960x544 viewport, scale is
            // 960x544 and the centre-pivoted sprite sits at (480,272), filling the screen.
            sprite.Scale = new Sce.PlayStation.Core.Vector2(Director.Instance.GL.Context.GetViewport().Width, Director.Instance.GL.Context.GetViewport().Height);
            sprite.Pivot = new Sce.PlayStation.Core.Vector2(0.5f, 0.5f);
            sprite.Position = new Sce.PlayStation.Core.Vector2(Director.Instance.GL.Context.GetViewport().Width / 2, Director.Instance.GL.Context.GetViewport().Height / 2);

            sceneLoading.AddChild(sprite);
            Director.Instance.RunWithScene(sceneLoading, true);


            // Renders and swaps five frames so the loading image is actually on screen before Main
            // blocks on loading.
            for (int i = 0; i < 5; i++)
            {

                SystemEvents.CheckEvents();

                Director.Instance.Update();

                Director.Instance.GL.Context.Clear();

                Director.Instance.Render();
               
                Director.Instance.GL.Context.SwapBuffers();
                Director.Instance.PostSwap();
            }
        
        }


        ~AppMain()
        {
            Director.Terminate();
            UISystem.Terminate();
        }
    }


    public class MenuScene : Sce.PlayStation.HighLevel.GameEngine2D.Scene
    {
        public enum UI_Scene { toMain_Menu, toPlay_UI };
        public MenuScene(UI_Scene selectScene)
        {
            // Stops any playing BGM on entering a menu.
            if (BGM_SF.bgmPlayer != null)
                BGM_SF.bgmPlayer.Stop();
            // Because this is not "GameScene", the main loop gives touch input to the UI and
            // requests no physics.
            Name = "MenuScene";
    
            Camera.SetViewFromViewport();
      
            
            // Chooses which UI scene to show; the UI scene is left unchanged for any other value.
            if (selectScene == UI_Scene.toMain_Menu)
            {
                main_menu _main_menu = new main_menu();
                UISystem.SetScene(_main_menu, null);                        //去UI畫面
            }
            else if (selectScene == UI_Scene.toPlay_UI)
            {
                play_UI _play_UI = new play_UI();
                UISystem.SetScene(_play_UI, null);                        //去UI畫面
            }
                

            // Registers this scene with the scheduler so its Update(dt) is called each frame.
            Scheduler.Instance.ScheduleUpdateForTarget(this, 0, false);
            Touch.GetData(0).Clear();
           
        }
        public override void Update(float dt)
        {
            

            base.Update(dt);
        }
    }
}
