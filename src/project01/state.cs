/*
 * Builds a skill-point allocation screen as a UI panel and keeps its buttons and labels in step
 * with the player's skill allocation. The constructor first builds and lays out every widget
 * through InitializeWidget. It then reads the allocation from Parameter.myParameter.parameter and
 * replaces the placeholder texts with the real values. Each skill button spends one free point up
 * to that skill's cap, and each reset button refunds all of one skill's points; both kinds pass
 * the edited allocation back through set_SkillPoint and play the menu button sound. The go button
 * leaves the screen, either by starting the game scene in extra mode or by putting a stage panel
 * in its place on the host panel.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Input ; 
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Environment;

using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.UI ; 
using Label = Sce.PlayStation.HighLevel.UI.Label;

namespace project01
{
	/// <summary>
	/// Panel that lives inside a caller-supplied host panel and removes itself from that host when
	/// the go button is pressed, so it exists only while points are being allocated.
	/// </summary>
	public class state : Panel
	{
		/// <summary>
		/// Allocation shown and edited on this screen: read once in the constructor, changed by
		/// every skill and reset handler, and passed to set_SkillPoint after each change and again
		/// on leaving. totalSkillPoint is the pool of unspent points; the six skill counts draw
		/// points from it and give them back to it.
		/// </summary>
		private Parameter.myParameter.SkillPoint _allSkill;
		private ImageBox state_ui_top;
		private ImageBox state_ui_menu;
		private ImageBox state_ui_point;
		/// <summary>
		/// Skill buttons, one per skill; tapping one spends a point on that skill, and its text
		/// shows the skill's current level.
		/// </summary>
		private Button skill1;
		private Button skill2;
		private Button skill3;
		private Button skill4;
		private Button skill5;
		/// <summary>
		/// Reset buttons, one per skill, each refunding every point of its matching skill button
		/// back into the pool.
		/// </summary>
		private Button skill1_reset;
		private Button skill2_reset;
		private Button skill3_reset;
		private Button skill4_reset;
		private Button skill5_reset;
		private Button skill6_reset;
		private Button skill6;
		/// <summary>
		/// Stat labels, one per skill, each showing the value derived from that skill's level with
		/// the formulas used in the constructor and handlers.
		/// </summary>
		private Label brickpower;
		private Label monsterpower;
		private Label hitpoint;
		private Label hp_regen;
		private Label immunity;
		private Label speed;
		/// <summary>
		/// Shows totalSkillPoint, the number of points still free to spend.
		/// </summary>
		private Label StatePointLabel;
		private Button state_ui_go;
		/// <summary>
		/// Icons for trap immunity levels 1 to 4: each is drawn at alpha 0.1 while the level is
		/// below it and at alpha 1 once the level reaches it.
		/// </summary>
		private ImageBox Item2;
		private ImageBox Item3;
		private ImageBox Item4;
		private ImageBox Item5;
		/// <summary>
		/// Orientation last applied by SetWidgetLayout; the two effect methods switch on it.
		/// </summary>
		private LayoutOrientation _currentLayoutOrientation;

		/// <summary>
		/// displayPanel is the host this panel is added to; the go handler captures it to hide it,
		/// add the next panel to it and remove this panel from it.
		/// </summary>
		public state(Panel displayPanel)
		{
			// Must run first: it creates every widget used below, and its UpdateLanguage call
			// writes placeholder texts. The assignments after this line overwrite those
			// placeholders, so reversing the order would leave the placeholders on screen.
			InitializeWidget();
			
			// Every later handler edits this same value and passes it back, so the screen and the
			// parameter store stay in step.
			_allSkill = Parameter.myParameter.parameter.get_SkillPoint();

			skill1.Text = _allSkill.BrickBreakerPoint.ToString();
			skill2.Text = _allSkill.MonsterBreakerPoint.ToString();
			skill3.Text = _allSkill.MaxHP.ToString();
			skill4.Text = _allSkill.HP_Regen.ToString();
			skill5.Text = _allSkill.TrapImmunity.ToString();
			skill6.Text = _allSkill.PaddleMaster.ToString();
			StatePointLabel.Text = _allSkill.totalSkillPoint.ToString();

			// Brick power is one more than the points spent, e.g. 3 points show "Power 4"; the
			// same formula is repeated in the skill1 handler and its reset.
			brickpower.Text = "Power " + (1 + _allSkill.BrickBreakerPoint).ToString();

			monsterpower.Text = "Power " + (1 + _allSkill.MonsterBreakerPoint).ToString();

			// HP is 30 plus 10 per point, e.g. MaxHP 2 gives "HP:50", and the cap of 9 gives
			// "HP:120".
			hitpoint.Text = "HP:" + (30+ (_allSkill.MaxHP * 10)).ToString();

			// Regeneration text is one more than the points, per six seconds, e.g. HP_Regen 3
			// shows "6Sec/4HP".
			hp_regen.Text = "6Sec/" + (1 + _allSkill.HP_Regen).ToString() + "HP";

			immunity.Text = "LEVEL " + _allSkill.TrapImmunity.ToString();

			// Speed is 100 plus 50 per point, e.g. PaddleMaster 2 shows "Speed:200%", and the cap
			// of 3 gives 250%.
			speed.Text = "Speed:" + (100 + 50 * _allSkill.PaddleMaster).ToString() + "%";

			// All four immunity icons start dimmed, and the checks below light those the current
			// level has reached.
			Item2.Alpha = 0.1f;
			Item3.Alpha = 0.1f;
			Item4.Alpha = 0.1f;
			Item5.Alpha = 0.1f;

			// "!(x < n)" means x >= n, so level 2 lights Item2 and Item3 and leaves Item4 and
			// Item5 at 0.1; level 0 leaves all four dimmed.
			if (!(_allSkill.TrapImmunity < 1)) Item2.Alpha = 1f;
			if (!(_allSkill.TrapImmunity < 2)) Item3.Alpha =1f;
			if (!(_allSkill.TrapImmunity < 3)) Item4.Alpha = 1f;
			if (!(_allSkill.TrapImmunity < 4)) Item5.Alpha = 1f;

			// Skill handlers share one pattern: the guard needs at least one free point and a
			// level below the cap, then moves one point from the pool into the skill, passes the
			// allocation on, and refreshes the pool label, the stat label and the button text.
			// When the guard fails nothing changes.
			skill1.ButtonAction += (object sender, TouchEventArgs e) =>
			{
				// Cap of 9 for brick breaker points, so this stat label tops out at "Power 10".
				if (_allSkill.totalSkillPoint > 0 && _allSkill.BrickBreakerPoint < 9)
				{
					_allSkill.BrickBreakerPoint += 1; _allSkill.totalSkillPoint -= 1;
					// Each press is passed on at once, not only when the screen is left.
					Parameter.myParameter.parameter.set_SkillPoint(_allSkill);
					StatePointLabel.Text = _allSkill.totalSkillPoint.ToString();
					brickpower.Text = "Power " + (1 + _allSkill.BrickBreakerPoint).ToString();
					skill1.Text = _allSkill.BrickBreakerPoint.ToString();
				}

				// Plays on every press, including one refused for lack of points or because the
				// cap is reached.
				RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
			};
			skill2.ButtonAction += (object sender, TouchEventArgs e) =>
			{
				// Same pattern for monster breaker points, also capped at 9.
				if (_allSkill.totalSkillPoint > 0 && _allSkill.MonsterBreakerPoint < 9)
				{
					
					_allSkill.MonsterBreakerPoint += 1; _allSkill.totalSkillPoint -= 1;
					Parameter.myParameter.parameter.set_SkillPoint(_allSkill);
					StatePointLabel.Text = _allSkill.totalSkillPoint.ToString();
					monsterpower.Text = "Power " + (1 + _allSkill.MonsterBreakerPoint).ToString();
					skill2.Text = _allSkill.MonsterBreakerPoint.ToString();
				}

				RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
			};
			skill3.ButtonAction += (object sender, TouchEventArgs e) =>
			{
				// MaxHP capped at 9; the label formula must stay identical to the one in the
				// constructor and in the reset handler, or the text would change depending on
				// which code last wrote it.
				if (_allSkill.totalSkillPoint > 0 && _allSkill.MaxHP < 9)
				{
					_allSkill.MaxHP += 1; _allSkill.totalSkillPoint -= 1;
					Parameter.myParameter.parameter.set_SkillPoint(_allSkill);
					StatePointLabel.Text = _allSkill.totalSkillPoint.ToString();
					hitpoint.Text = "HP:" + (30 + (_allSkill.MaxHP * 10)).ToString();
					skill3.Text = _allSkill.MaxHP.ToString();
				}

				RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
			};
			skill4.ButtonAction += (object sender, TouchEventArgs e) =>
			{
				// HP_Regen capped at 9, so the label tops out at "6Sec/10HP".
				if (_allSkill.totalSkillPoint > 0 && _allSkill.HP_Regen < 9)
				{
					_allSkill.HP_Regen += 1; _allSkill.totalSkillPoint -= 1;
					Parameter.myParameter.parameter.set_SkillPoint(_allSkill);
					StatePointLabel.Text = _allSkill.totalSkillPoint.ToString();
					hp_regen.Text = "6Sec/" + (1 + _allSkill.HP_Regen).ToString() + "HP";
					skill4.Text = _allSkill.HP_Regen.ToString();
				}

				RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
			};
			skill5.ButtonAction += (object sender, TouchEventArgs e) =>
			{
				// Trap immunity caps at 4, matching the four level icons.
				if (_allSkill.totalSkillPoint > 0 && _allSkill.TrapImmunity < 4)
				{
					_allSkill.TrapImmunity += 1; _allSkill.totalSkillPoint -= 1;
					Parameter.myParameter.parameter.set_SkillPoint(_allSkill);
					StatePointLabel.Text = _allSkill.totalSkillPoint.ToString();
					immunity.Text = "LEVEL " + _allSkill.TrapImmunity.ToString();
					skill5.Text = _allSkill.TrapImmunity.ToString();

					// Only the icon for the level just reached is lit. The lower icons are already
					// bright, because the level rises one step per press from a state the
					// constructor or the trap reset set up consistently. E.g. going from 2 to 3
					// lights Item4.
					if (_allSkill.TrapImmunity == 1) Item2.Alpha = 1f;
					else if (_allSkill.TrapImmunity == 2) Item3.Alpha = 1f;
					else if (_allSkill.TrapImmunity == 3) Item4.Alpha = 1f;
					else if (_allSkill.TrapImmunity == 4) Item5.Alpha = 1f;

				}

				RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
			};
			skill6.ButtonAction += (object sender, TouchEventArgs e) =>
			{
				// PaddleMaster is capped at 3, so the speed label tops out at 250%.
				if (_allSkill.totalSkillPoint > 0 && _allSkill.PaddleMaster < 3)
				{
					_allSkill.PaddleMaster += 1; _allSkill.totalSkillPoint -= 1;
					Parameter.myParameter.parameter.set_SkillPoint(_allSkill);
					StatePointLabel.Text = _allSkill.totalSkillPoint.ToString();
					speed.Text = "Speed:" + (100 + 50 * _allSkill.PaddleMaster).ToString() + "%";
					skill6.Text = _allSkill.PaddleMaster.ToString();
				}

				RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
			};

			// Reset handlers refund every point of one skill to the pool and zero that skill, with
			// no guard. A skill already at 0 adds nothing, and the press only passes the
			// allocation on and plays the sound. E.g. brick points 4 with a pool of 2 give a pool
			// of 6, "Power 1" and button text "0".
			skill1_reset.ButtonAction += (object sender, TouchEventArgs e) => {

				_allSkill.totalSkillPoint += _allSkill.BrickBreakerPoint; _allSkill.BrickBreakerPoint = 0;
				Parameter.myParameter.parameter.set_SkillPoint(_allSkill);
				StatePointLabel.Text = _allSkill.totalSkillPoint.ToString();
				brickpower.Text = "Power " + (1 + _allSkill.BrickBreakerPoint).ToString();
				skill1.Text = _allSkill.BrickBreakerPoint.ToString();
				RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
			};

			skill2_reset.ButtonAction += (object sender, TouchEventArgs e) => {

				// Monster breaker refund; the label returns to "Power 1".
				_allSkill.totalSkillPoint += _allSkill.MonsterBreakerPoint; _allSkill.MonsterBreakerPoint = 0;
				Parameter.myParameter.parameter.set_SkillPoint(_allSkill);
				StatePointLabel.Text = _allSkill.totalSkillPoint.ToString();
				monsterpower.Text = "Power " + (1 + _allSkill.MonsterBreakerPoint).ToString();
				skill2.Text = _allSkill.MonsterBreakerPoint.ToString();
				RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
			};

			skill3_reset.ButtonAction += (object sender, TouchEventArgs e) => {

				// MaxHP refund; the label returns to the base "HP:30".
				_allSkill.totalSkillPoint += _allSkill.MaxHP; _allSkill.MaxHP = 0;
				Parameter.myParameter.parameter.set_SkillPoint(_allSkill);
				StatePointLabel.Text = _allSkill.totalSkillPoint.ToString();
				hitpoint.Text = "HP:" + (30 + (_allSkill.MaxHP * 10)).ToString();
				skill3.Text = _allSkill.MaxHP.ToString();
				RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
			};

			skill4_reset.ButtonAction += (object sender, TouchEventArgs e) => {

				// HP_Regen refund; the label returns to "6Sec/1HP".
				_allSkill.totalSkillPoint += _allSkill.HP_Regen; _allSkill.HP_Regen = 0;
				Parameter.myParameter.parameter.set_SkillPoint(_allSkill);
				StatePointLabel.Text = _allSkill.totalSkillPoint.ToString();
				hp_regen.Text = "6Sec/" + (1 + _allSkill.HP_Regen).ToString() + "HP";
				skill4.Text = _allSkill.HP_Regen.ToString();
				RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
			};

			skill5_reset.ButtonAction += (object sender, TouchEventArgs e) => {

				// Trap immunity refund; afterwards all four icons are dimmed to match level 0.
				_allSkill.totalSkillPoint += _allSkill.TrapImmunity; _allSkill.TrapImmunity = 0;
				Parameter.myParameter.parameter.set_SkillPoint(_allSkill);
				StatePointLabel.Text = _allSkill.totalSkillPoint.ToString();
				immunity.Text = "LEVEL " + _allSkill.TrapImmunity.ToString();
				skill5.Text = _allSkill.TrapImmunity.ToString();

				Item2.Alpha = 0.1f;
				Item3.Alpha = 0.1f;
				Item4.Alpha = 0.1f;
				Item5.Alpha = 0.1f;

				RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
			};

			skill6_reset.ButtonAction += (object sender, TouchEventArgs e) => {

				// PaddleMaster refund; the label returns to "Speed:100%".
				_allSkill.totalSkillPoint += _allSkill.PaddleMaster; _allSkill.PaddleMaster = 0;
				Parameter.myParameter.parameter.set_SkillPoint(_allSkill);
				StatePointLabel.Text = _allSkill.totalSkillPoint.ToString();
				speed.Text = "Speed:" + (100 + 50 * _allSkill.PaddleMaster).ToString() + "%";
				skill6.Text = _allSkill.PaddleMaster.ToString();
				RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
			};

			// Leaves the screen by one of two routes chosen by extra_mode_flag; both routes end by
			// passing the allocation on, removing this panel and playing the sound.
			state_ui_go.ButtonAction += (object sender, TouchEventArgs e) => {

				if (Parameter.myParameter.parameter.extra_mode_flag)
				{
					// In extra mode the host panel is hidden rather than given new content.
					displayPanel.Visible = false;
					// The scene is swapped only when the current scene's name is not "GameScene";
					// otherwise the host is just hidden and this panel removed.
					if(Director.Instance.CurrentScene.Name!="GameScene")
					{
						// The map choice is set before the new GameScene is created and swapped
						// in.
						Parameter.myParameter.Instance.Set_mapSearch(Parameter.myParameter.MAP_SEARCH.Map1_1_Hard);
						Director.Instance.ReplaceScene(new RPG_Project.GameScene());
	
					}
				}
				else
				{
					// Otherwise a stage panel sized to the host is added as the host's first
					// child, so the host has that content once this panel is removed below.
					var m_stage = new project01.stage(displayPanel);
					m_stage.SetSize(displayPanel.Width, displayPanel.Height);
					displayPanel.AddChildFirst(m_stage);
				}

				// Passes the allocation on again whichever route was taken.
				Parameter.myParameter.parameter.set_SkillPoint(_allSkill);

				// This panel's own widgets and handlers stay reachable only through this panel;
				// once it is removed here, nothing in the shown code shows it again.
				displayPanel.RemoveChild(this);
				RPG_Project.BGM_SF.Instance.ChangeSF(RPG_Project.BGM_SF.SF_PATH_INDEX.MenuButton);
			};
		}

		/// <summary>
		/// Initialize widget
		/// </summary>
		private void InitializeWidget()
		{
			// The parameterless overload always builds the Horizontal layout.
			InitializeWidget(LayoutOrientation.Horizontal);
		}

		/// <summary>
		/// Initialize widget
		/// </summary>
		/// <param name="orientation">Vertical or Horizontal.</param>
		private void InitializeWidget(LayoutOrientation orientation)
		{
			// Every widget field is created and named here; the styling, child adding and layout
			// below all depend on these objects existing.
			state_ui_top = new ImageBox();
			state_ui_top.Name = "state_ui_top";
			state_ui_menu = new ImageBox();
			state_ui_menu.Name = "state_ui_menu";
			state_ui_point = new ImageBox();
			state_ui_point.Name = "state_ui_point";
			skill1 = new Button();
			skill1.Name = "skill1";
			skill2 = new Button();
			skill2.Name = "skill2";
			skill3 = new Button();
			skill3.Name = "skill3";
			skill4 = new Button();
			skill4.Name = "skill4";
			skill5 = new Button();
			skill5.Name = "skill5";
			skill1_reset = new Button();
			skill1_reset.Name = "skill1_reset";
			skill2_reset = new Button();
			skill2_reset.Name = "skill2_reset";
			skill3_reset = new Button();
			skill3_reset.Name = "skill3_reset";
			skill4_reset = new Button();
			skill4_reset.Name = "skill4_reset";
			skill5_reset = new Button();
			skill5_reset.Name = "skill5_reset";
			skill6_reset = new Button();
			skill6_reset.Name = "skill6_reset";
			skill6 = new Button();
			skill6.Name = "skill6";
			brickpower = new Label();
			brickpower.Name = "brickpower";
			monsterpower = new Label();
			monsterpower.Name = "monsterpower";
			hitpoint = new Label();
			hitpoint.Name = "hitpoint";
			hp_regen = new Label();
			hp_regen.Name = "hp_regen";
			immunity = new Label();
			immunity.Name = "immunity";
			speed = new Label();
			speed.Name = "speed";
			StatePointLabel = new Label();
			StatePointLabel.Name = "StatePointLabel";
			state_ui_go = new Button();
			state_ui_go.Name = "state_ui_go";
			Item2 = new ImageBox();
			Item2.Name = "Item2";
			Item3 = new ImageBox();
			Item3.Name = "Item3";
			Item4 = new ImageBox();
			Item4.Name = "Item4";
			Item5 = new ImageBox();
			Item5.Name = "Item5";
			state_ui_top.Image = new ImageAsset("/Application/assets/project_01/state_ui_top.png");
			state_ui_menu.Image = new ImageAsset("/Application/assets/project_01/state_ui_menu.png");
			state_ui_point.Image = new ImageAsset("/Application/assets/project_01/state_ui_point.png");
			// Skill buttons show their level in 60-point bold white text at 0.6 alpha over a
			// per-skill image; the pressed and disabled states share that skill's second image.
			skill1.TextColor = new UIColor(1f, 1f, 1f, 0.6f);
			skill1.TextFont = new UIFont(FontAlias.System, 60, FontStyle.Bold);
			skill1.Style = ButtonStyle.Custom;
			skill1.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/skill_ui_brick1.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/skill_ui_brick2.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/skill_ui_brick2.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			skill1.BackgroundFilterColor = new UIColor(1f, 1f, 1f, 1f);
			skill2.TextColor = new UIColor(1f, 1f, 1f, 0.6f);
			skill2.TextFont = new UIFont(FontAlias.System, 60, FontStyle.Bold);
			skill2.Style = ButtonStyle.Custom;
			skill2.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/skill_ui_monster1.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/skill_ui_monster2.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/skill_ui_monster2.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			skill3.TextColor = new UIColor(1f, 1f, 1f, 0.6f);
			skill3.TextFont = new UIFont(FontAlias.System, 60, FontStyle.Bold);
			skill3.Style = ButtonStyle.Custom;
			skill3.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/skill_ui_hpmax1.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/skill_ui_hpmax2.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/skill_ui_hpmax2.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			skill4.TextColor = new UIColor(1f, 1f, 1f, 0.6f);
			skill4.TextFont = new UIFont(FontAlias.System, 60, FontStyle.Bold);
			skill4.Style = ButtonStyle.Custom;
			skill4.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/skill_ui_timecure1.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/skill_ui_timecure2.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/skill_ui_timecure2.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			skill5.TextColor = new UIColor(1f, 1f, 1f, 0.6f);
			skill5.TextFont = new UIFont(FontAlias.System, 60, FontStyle.Bold);
			skill5.Style = ButtonStyle.Custom;
			skill5.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/skill_ui_trap1.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/skill_ui_trap2.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/skill_ui_trap2.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			// All six reset buttons share the same two reset images, use black 25-point text and
			// have no disabled image.
			skill1_reset.TextColor = new UIColor(0f, 0f, 0f, 1f);
			skill1_reset.TextFont = new UIFont(FontAlias.System, 25, FontStyle.Regular);
			skill1_reset.Style = ButtonStyle.Custom;
			skill1_reset.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/skill_ui_reset.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/skill_ui_reset2.png"),
				BackgroundDisabledImage = null,
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			skill2_reset.TextColor = new UIColor(0f, 0f, 0f, 1f);
			skill2_reset.TextFont = new UIFont(FontAlias.System, 25, FontStyle.Regular);
			skill2_reset.Style = ButtonStyle.Custom;
			skill2_reset.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/skill_ui_reset.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/skill_ui_reset2.png"),
				BackgroundDisabledImage = null,
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			skill3_reset.TextColor = new UIColor(0f, 0f, 0f, 1f);
			skill3_reset.TextFont = new UIFont(FontAlias.System, 25, FontStyle.Regular);
			skill3_reset.Style = ButtonStyle.Custom;
			skill3_reset.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/skill_ui_reset.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/skill_ui_reset2.png"),
				BackgroundDisabledImage = null,
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			skill4_reset.TextColor = new UIColor(0f, 0f, 0f, 1f);
			skill4_reset.TextFont = new UIFont(FontAlias.System, 25, FontStyle.Regular);
			skill4_reset.Style = ButtonStyle.Custom;
			skill4_reset.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/skill_ui_reset.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/skill_ui_reset2.png"),
				BackgroundDisabledImage = null,
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			skill5_reset.TextColor = new UIColor(0f, 0f, 0f, 1f);
			skill5_reset.TextFont = new UIFont(FontAlias.System, 25, FontStyle.Regular);
			skill5_reset.Style = ButtonStyle.Custom;
			skill5_reset.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/skill_ui_reset.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/skill_ui_reset2.png"),
				BackgroundDisabledImage = null,
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			skill6_reset.TextColor = new UIColor(0f, 0f, 0f, 1f);
			skill6_reset.TextFont = new UIFont(FontAlias.System, 25, FontStyle.Regular);
			skill6_reset.Style = ButtonStyle.Custom;
			skill6_reset.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/skill_ui_reset.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/skill_ui_reset2.png"),
				BackgroundDisabledImage = null,
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			skill6.TextColor = new UIColor(1f, 1f, 1f, 0.6f);
			skill6.TextFont = new UIFont(FontAlias.System, 60, FontStyle.Bold);
			skill6.Style = ButtonStyle.Custom;
			skill6.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/skill_ui_boardmaster1.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/skill_ui_boardmaster2.png"),
				BackgroundDisabledImage = new ImageAsset("/Application/assets/project_01/skill_ui_boardmaster2.png"),
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			// Stat labels use white 25-point bold text with line breaks allowed at any character.
			brickpower.TextColor = new UIColor(1f, 1f, 1f, 1f);
			brickpower.Font = new UIFont(FontAlias.System, 25, FontStyle.Bold);
			brickpower.LineBreak = LineBreak.Character;
			monsterpower.TextColor = new UIColor(1f, 1f, 1f, 1f);
			monsterpower.Font = new UIFont(FontAlias.System, 25, FontStyle.Bold);
			monsterpower.LineBreak = LineBreak.Character;
			hitpoint.TextColor = new UIColor(1f, 1f, 1f, 1f);
			hitpoint.Font = new UIFont(FontAlias.System, 25, FontStyle.Bold);
			hitpoint.LineBreak = LineBreak.Character;
			hp_regen.TextColor = new UIColor(1f, 1f, 1f, 1f);
			hp_regen.Font = new UIFont(FontAlias.System, 25, FontStyle.Bold);
			hp_regen.LineBreak = LineBreak.Character;
			immunity.TextColor = new UIColor(1f, 1f, 1f, 1f);
			immunity.Font = new UIFont(FontAlias.System, 25, FontStyle.Bold);
			immunity.LineBreak = LineBreak.Character;
			speed.TextColor = new UIColor(1f, 1f, 1f, 1f);
			speed.Font = new UIFont(FontAlias.System, 25, FontStyle.Bold);
			speed.LineBreak = LineBreak.Character;
			StatePointLabel.TextColor = new UIColor(1f, 1f, 1f, 1f);
			// The point counter uses larger 60-point text, centred in its box.
			StatePointLabel.Font = new UIFont(FontAlias.System, 60, FontStyle.Bold);
			StatePointLabel.LineBreak = LineBreak.Character;
			StatePointLabel.HorizontalAlignment = HorizontalAlignment.Center;
			state_ui_go.TextColor = new UIColor(0f, 0f, 0f, 1f);
			state_ui_go.TextFont = new UIFont(FontAlias.System, 25, FontStyle.Regular);
			state_ui_go.Style = ButtonStyle.Custom;
			state_ui_go.CustomImage = new CustomButtonImageSettings
			{
				BackgroundNormalImage = new ImageAsset("/Application/assets/project_01/state_ui_go1.png"),
				BackgroundPressedImage = new ImageAsset("/Application/assets/project_01/state_ui_go2.png"),
				BackgroundDisabledImage = null,
				BackgroundNinePatchMargin = new NinePatchMargin(0, 0, 0, 0)
			};
			Item2.Image = new ImageAsset("/Application/assets/project_01/Item2.png");
			Item3.Image = new ImageAsset("/Application/assets/project_01/Item3.png");
			Item4.Image = new ImageAsset("/Application/assets/project_01/Item4.png");
			Item5.Image = new ImageAsset("/Application/assets/project_01/Item5.png");
			// Dark grey background; Clip keeps children from drawing outside the panel's bounds.
			BackgroundColor = new UIColor(0.2f, 0.2f, 0.2f, 1f);
			Clip = true;
			// Widgets are shown only after being added as children; each is added once here.
			AddChildLast(state_ui_top);
			AddChildLast(state_ui_menu);
			AddChildLast(state_ui_point);
			AddChildLast(skill1);
			AddChildLast(skill2);
			AddChildLast(skill3);
			AddChildLast(skill4);
			AddChildLast(skill5);
			AddChildLast(skill1_reset);
			AddChildLast(skill2_reset);
			AddChildLast(skill3_reset);
			AddChildLast(skill4_reset);
			AddChildLast(skill5_reset);
			AddChildLast(skill6_reset);
			AddChildLast(skill6);
			AddChildLast(brickpower);
			AddChildLast(monsterpower);
			AddChildLast(hitpoint);
			AddChildLast(hp_regen);
			AddChildLast(immunity);
			AddChildLast(speed);
			AddChildLast(StatePointLabel);
			AddChildLast(state_ui_go);
			AddChildLast(Item2);
			AddChildLast(Item3);
			AddChildLast(Item4);
			AddChildLast(Item5);
			// Layout comes first, then UpdateLanguage fills in the placeholder texts.
			SetWidgetLayout(orientation);
			UpdateLanguage();
		}

		/// <summary>
		/// Set widget layout.
		/// </summary>
		/// <param name="orientation">Vertical or Horizontal.</param>
		public void SetWidgetLayout(LayoutOrientation orientation)
		{
			// Only Vertical has its own branch; every other value, Horizontal included, takes the
			// default branch.
			switch (orientation)
			{
				case LayoutOrientation.Vertical:
					// Portrait panel of 484 by 960. In this branch the skill and reset buttons all
					// share position (0, 133) and the stat labels all share (-10, 239).
					SetSize(484f, 960f);
					Anchors = Anchors.None;
					state_ui_top.SetPosition(130f, 68f);
					state_ui_top.SetSize(200f, 200f);
					state_ui_top.Anchors = Anchors.None;
					state_ui_top.Visible = true;
					state_ui_menu.SetPosition(20f, 15f);
					state_ui_menu.SetSize(200f, 200f);
					state_ui_menu.Anchors = Anchors.None;
					state_ui_menu.Visible = true;
					state_ui_point.SetPosition(712f, 0f);
					state_ui_point.SetSize(200f, 200f);
					state_ui_point.Anchors = Anchors.None;
					state_ui_point.Visible = true;
					skill1.SetPosition(0f, 133f);
					skill1.SetSize(214f, 56f);
					skill1.Anchors = Anchors.None;
					skill1.Visible = true;
					skill2.SetPosition(0f, 133f);
					skill2.SetSize(214f, 56f);
					skill2.Anchors = Anchors.None;
					skill2.Visible = true;
					skill3.SetPosition(0f, 133f);
					skill3.SetSize(214f, 56f);
					skill3.Anchors = Anchors.None;
					skill3.Visible = true;
					skill4.SetPosition(0f, 133f);
					skill4.SetSize(214f, 56f);
					skill4.Anchors = Anchors.None;
					skill4.Visible = true;
					skill5.SetPosition(0f, 133f);
					skill5.SetSize(214f, 56f);
					skill5.Anchors = Anchors.None;
					skill5.Visible = true;
					skill1_reset.SetPosition(0f, 133f);
					skill1_reset.SetSize(214f, 56f);
					skill1_reset.Anchors = Anchors.None;
					skill1_reset.Visible = true;
					skill2_reset.SetPosition(0f, 133f);
					skill2_reset.SetSize(214f, 56f);
					skill2_reset.Anchors = Anchors.None;
					skill2_reset.Visible = true;
					skill3_reset.SetPosition(0f, 133f);
					skill3_reset.SetSize(214f, 56f);
					skill3_reset.Anchors = Anchors.None;
					skill3_reset.Visible = true;
					skill4_reset.SetPosition(0f, 133f);
					skill4_reset.SetSize(214f, 56f);
					skill4_reset.Anchors = Anchors.None;
					skill4_reset.Visible = true;
					skill5_reset.SetPosition(0f, 133f);
					skill5_reset.SetSize(214f, 56f);
					skill5_reset.Anchors = Anchors.None;
					skill5_reset.Visible = true;
					skill6_reset.SetPosition(0f, 133f);
					skill6_reset.SetSize(214f, 56f);
					skill6_reset.Anchors = Anchors.None;
					skill6_reset.Visible = true;
					skill6.SetPosition(0f, 133f);
					skill6.SetSize(214f, 56f);
					skill6.Anchors = Anchors.None;
					skill6.Visible = true;
					brickpower.SetPosition(-10f, 239f);
					brickpower.SetSize(214f, 36f);
					brickpower.Anchors = Anchors.None;
					brickpower.Visible = true;
					monsterpower.SetPosition(-10f, 239f);
					monsterpower.SetSize(214f, 36f);
					monsterpower.Anchors = Anchors.None;
					monsterpower.Visible = true;
					hitpoint.SetPosition(-10f, 239f);
					hitpoint.SetSize(214f, 36f);
					hitpoint.Anchors = Anchors.None;
					hitpoint.Visible = true;
					hp_regen.SetPosition(-10f, 239f);
					hp_regen.SetSize(214f, 36f);
					hp_regen.Anchors = Anchors.None;
					hp_regen.Visible = true;
					immunity.SetPosition(-10f, 239f);
					immunity.SetSize(214f, 36f);
					immunity.Anchors = Anchors.None;
					immunity.Visible = true;
					speed.SetPosition(-10f, 239f);
					speed.SetSize(214f, 36f);
					speed.Anchors = Anchors.None;
					speed.Visible = true;
					StatePointLabel.SetPosition(666f, 9f);
					StatePointLabel.SetSize(214f, 36f);
					StatePointLabel.Anchors = Anchors.None;
					StatePointLabel.Visible = true;
					state_ui_go.SetPosition(696f, 417f);
					state_ui_go.SetSize(214f, 56f);
					state_ui_go.Anchors = Anchors.None;
					state_ui_go.Visible = true;
					Item2.SetPosition(429f, 171f);
					Item2.SetSize(200f, 200f);
					Item2.Anchors = Anchors.None;
					Item2.Visible = true;
					Item3.SetPosition(480f, 166f);
					Item3.SetSize(200f, 200f);
					Item3.Anchors = Anchors.None;
					Item3.Visible = true;
					Item4.SetPosition(501f, 169f);
					Item4.SetSize(200f, 200f);
					Item4.Anchors = Anchors.None;
					Item4.Visible = true;
					Item5.SetPosition(520f, 166f);
					Item5.SetSize(200f, 200f);
					Item5.Anchors = Anchors.None;
					Item5.Visible = true;
					break;
				default:
					// Landscape panel of 960 by 484: a full-width 60-high top bar, a 750 by 420
					// menu area below it on the left, and a 210-wide point column starting at x
					// 750.
					SetSize(960f, 484f);
					Anchors = Anchors.None;
					state_ui_top.SetPosition(0f, 0f);
					state_ui_top.SetSize(960f, 60f);
					state_ui_top.Anchors = Anchors.Left | Anchors.Top;
					state_ui_top.Visible = true;
					state_ui_menu.SetPosition(0f, 60f);
					state_ui_menu.SetSize(750f, 420f);
					state_ui_menu.Anchors = Anchors.Left;
					state_ui_menu.Visible = true;
					state_ui_point.SetPosition(750f, 60f);
					state_ui_point.SetSize(210f, 330f);
					state_ui_point.Anchors = Anchors.Right;
					state_ui_point.Visible = true;
					// Skills form a grid of three columns at x 30, 270 and 510 and two rows at y
					// 120 and 300. Each 90 by 90 skill button is followed directly by its 120 by
					// 90 reset button, e.g. skill1 spans x 30 to 120 and skill1_reset spans x 120
					// to 240.
					skill1.SetPosition(30f, 120f);
					skill1.SetSize(90f, 90f);
					skill1.Anchors = Anchors.None;
					skill1.Visible = true;
					skill2.SetPosition(30f, 300f);
					skill2.SetSize(90f, 90f);
					skill2.Anchors = Anchors.None;
					skill2.Visible = true;
					skill3.SetPosition(270f, 120f);
					skill3.SetSize(90f, 90f);
					skill3.Anchors = Anchors.None;
					skill3.Visible = true;
					skill4.SetPosition(270f, 300f);
					skill4.SetSize(90f, 90f);
					skill4.Anchors = Anchors.None;
					skill4.Visible = true;
					skill5.SetPosition(510f, 120f);
					skill5.SetSize(90f, 90f);
					skill5.Anchors = Anchors.None;
					skill5.Visible = true;
					skill1_reset.SetPosition(120f, 120f);
					skill1_reset.SetSize(120f, 90f);
					skill1_reset.Anchors = Anchors.None;
					skill1_reset.Visible = true;
					skill2_reset.SetPosition(120f, 300f);
					skill2_reset.SetSize(120f, 90f);
					skill2_reset.Anchors = Anchors.None;
					skill2_reset.Visible = true;
					skill3_reset.SetPosition(360f, 120f);
					skill3_reset.SetSize(120f, 90f);
					skill3_reset.Anchors = Anchors.None;
					skill3_reset.Visible = true;
					skill4_reset.SetPosition(360f, 300f);
					skill4_reset.SetSize(120f, 90f);
					skill4_reset.Anchors = Anchors.None;
					skill4_reset.Visible = true;
					skill5_reset.SetPosition(600f, 120f);
					skill5_reset.SetSize(120f, 90f);
					skill5_reset.Anchors = Anchors.None;
					skill5_reset.Visible = true;
					skill6_reset.SetPosition(600f, 300f);
					skill6_reset.SetSize(120f, 90f);
					skill6_reset.Anchors = Anchors.None;
					skill6_reset.Visible = true;
					skill6.SetPosition(510f, 300f);
					skill6.SetSize(90f, 90f);
					skill6.Anchors = Anchors.None;
					skill6.Visible = true;
					// Each stat label sits 100 below its skill button in the same column: y 220
					// for the first row and y 400 for the second.
					brickpower.SetPosition(30f, 220f);
					brickpower.SetSize(210f, 36f);
					brickpower.Anchors = Anchors.None;
					brickpower.Visible = true;
					monsterpower.SetPosition(30f, 400f);
					monsterpower.SetSize(210f, 36f);
					monsterpower.Anchors = Anchors.None;
					monsterpower.Visible = true;
					hitpoint.SetPosition(270f, 220f);
					hitpoint.SetSize(210f, 36f);
					hitpoint.Anchors = Anchors.None;
					hitpoint.Visible = true;
					hp_regen.SetPosition(270f, 400f);
					hp_regen.SetSize(210f, 36f);
					hp_regen.Anchors = Anchors.None;
					hp_regen.Visible = true;
					immunity.SetPosition(510f, 220f);
					immunity.SetSize(209f, 36f);
					immunity.Anchors = Anchors.None;
					immunity.Visible = true;
					speed.SetPosition(510f, 400f);
					speed.SetSize(208f, 36f);
					speed.Anchors = Anchors.None;
					speed.Visible = true;
					// The point counter and the go button share the right column, 210 wide; the go
					// button spans y 390 to 480.
					StatePointLabel.SetPosition(750f, 120f);
					StatePointLabel.SetSize(210f, 90f);
					StatePointLabel.Anchors = Anchors.None;
					StatePointLabel.Visible = true;
					state_ui_go.SetPosition(750f, 390f);
					state_ui_go.SetSize(210f, 90f);
					state_ui_go.Anchors = Anchors.Right;
					state_ui_go.Visible = true;
					// The four 30 by 30 immunity icons form a row in the third column at y 255,
					// stepping 30 from x 510 to 600, beneath the immunity label.
					Item2.SetPosition(510f, 255f);
					Item2.SetSize(30f, 30f);
					Item2.Anchors = Anchors.None;
					Item2.Visible = true;
					Item3.SetPosition(540f, 255f);
					Item3.SetSize(30f, 30f);
					Item3.Anchors = Anchors.None;
					Item3.Visible = true;
					Item4.SetPosition(570f, 255f);
					Item4.SetSize(30f, 30f);
					Item4.Anchors = Anchors.None;
					Item4.Visible = true;
					Item5.SetPosition(600f, 255f);
					Item5.SetSize(30f, 30f);
					Item5.Anchors = Anchors.None;
					Item5.Visible = true;
					break;
			}
			// Recorded so the effect methods can branch on the layout in use.
			_currentLayoutOrientation = orientation;
		}

		/// <summary>
		/// Update language.
		/// </summary>
		public void UpdateLanguage()
		{
			// Fixed placeholder texts. The constructor overwrites them after InitializeWidget, and
			// calling this later would replace the live values with these strings until the next
			// button press rewrites the texts it touches.
			skill1.Text = ("0");
			skill2.Text = ("0");
			skill3.Text = ("0");
			skill4.Text = ("0");
			skill5.Text = ("0");
			skill6.Text = ("0");
			brickpower.Text = ("B.Power    1");
			monsterpower.Text = ("M.Power   1");
			hitpoint.Text = ("HP             40");
			hp_regen.Text = ("HP Regen   4");
			immunity.Text = ("Immu");
			speed.Text = ("Speed      100%");
			StatePointLabel.Text = ("20");
		}

		/// <summary>
		/// Initialize the layout to the default effect settings.
		/// </summary>
		public void InitializeDefaultEffect()
		{
			// Both cases are empty, so calling this has no visible effect in either orientation.
			switch (_currentLayoutOrientation)
			{
				case LayoutOrientation.Vertical:
					break;
				case LayoutOrientation.Horizontal:
					// Horizontal has no effect.
					break;
			}
		}

		/// <summary>
		/// Play the default effect.
		/// </summary>
		public void StartDefaultEffect()
		{
			// As with InitializeDefaultEffect, both cases are empty and nothing is played.
			switch (_currentLayoutOrientation)
			{
				case LayoutOrientation.Vertical:
					break;
				case LayoutOrientation.Horizontal:
					// Horizontal has no effect.
					break;
			}
		}
	}
}
