/*
 * Shows a game-over image panel and, after a delay, removes it and returns to the menu. The static
 * game_over_time acts as the switch: while it is 0, OnUpdate does nothing. Once a caller stores a
 * scene time in it, OnUpdate waits three seconds of SceneTime. It then detaches the panel from
 * _game_over, hides it, re-enables _menu_button, clears the switch and replaces the scene with a
 * MenuScene.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.GameEngine2D.Collision;
using Sce.PlayStation.HighLevel.Physics2D;
using Sce.PlayStation.HighLevel.UI;
using RPG_Project;
namespace project01
{
	public class GameOverPanel : Panel
	{
		private const float game_over_time_interval = 3f;
		private Panel _game_over;
		private Button _menu_button;
		private ImageBox GameOver;
		private LayoutOrientation _currentLayoutOrientation;
		/// <summary>
		/// This field is static and shared by every instance. It is compared against
		/// Director.Instance.CurrentScene.SceneTime.
		/// </summary>
		public static float game_over_time = 0f;
		public GameOverPanel(Panel game_over,Button menu_button)
		{
			InitializeWidget();
			_game_over=game_over;
			_menu_button=menu_button;
		}
	
		protected override void OnUpdate(float elapsedTime)
		{
		base.OnUpdate(elapsedTime);
			if(game_over_time>0)
			{
				// For example, with game_over_time set to 10, the panel closes on the first update
				// where SceneTime exceeds 13.
				if(game_over_time+3f<Director.Instance.CurrentScene.SceneTime)
				{
					_game_over.RemoveChild(this);
					Visible=false;
					_menu_button.Enabled=true;
					// Cleared before the scene switch so that later updates do not trigger the
					// switch again.
					game_over_time=0;
					Director.Instance.ReplaceScene(new MenuScene(MenuScene.UI_Scene.toPlay_UI));
				}
			}

		}
		private void InitializeWidget()
		{
			InitializeWidget(LayoutOrientation.Horizontal);
		}
		private void InitializeWidget(LayoutOrientation orientation)
		{
		GameOver			 =new ImageBox();
		GameOver.Name		 ="GameOver";
		GameOver.Image		 =new ImageAsset("/Application/assets/project_01/gameover.png");
		// An alpha of 0 makes the grey background fully transparent, so only the image shows.
		BackgroundColor		 =new UIColor(0.6f,0.6f,0.6f,0f);
		Clip				 =true;
		AddChildLast(GameOver);
		
		
		SetWidgetLayout(orientation);
		UpdateLanguage();
	}

	public void SetWidgetLayout(LayoutOrientation orientation)
	{
		LayoutOrientation layout = orientation;
		// The constructor always takes the horizontal branch. Horizontal fills the 600 by 120
		// panel with the image, while vertical swaps the panel's size and shows a 200 by 200 image
		// offset inside it.
		if(layout==LayoutOrientation.Horizontal)
		{
			this.SetSize(600f,120f);
			this.Anchors		 =Anchors.None;
			GameOver.SetPosition(0f,0f);
			GameOver.SetSize(600f,120f);
			GameOver.Anchors	 =Anchors.None;
			GameOver.Visible	 =true;
		}
		else	if(layout==LayoutOrientation.Vertical)
		{
			this.SetSize(120f,600f);
			this.Anchors		 =Anchors.None;
			GameOver.SetPosition(152f,-39f);
			GameOver.SetSize(200f,200f);
			GameOver.Anchors	 =Anchors.None;
			GameOver.Visible	 =true;
		}
		_currentLayoutOrientation=orientation;
	}

	public void UpdateLanguage()
	{
	
	}

	public void InitializeDefaultEffect()
	{
		LayoutOrientation layout = _currentLayoutOrientation;
		if(layout==LayoutOrientation.Horizontal)
		{
		}
		else	if(layout==LayoutOrientation.Vertical)
		{
		}
	}

	public void StartDefaultEffect()
	{
		LayoutOrientation layout = _currentLayoutOrientation;
		if(layout==LayoutOrientation.Horizontal)
		{
		}
		else	if(layout==LayoutOrientation.Vertical)
		{
    	}
	}

	}
}
