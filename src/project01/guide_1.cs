/*
 * Builds a how-to-play guide page as a UI panel: a top image, a large menu image, two icons, and
 * seven word-wrapped labels about moving, bricks, monsters, items, traps, the boss and the next
 * page. The constructor creates every widget for the horizontal layout, places them with
 * SetWidgetLayout and fills their text with UpdateLanguage. SetWidgetLayout is public, so it can
 * later rearrange the same widgets between a 960x484 and a 484x960 panel.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.HighLevel.UI;


namespace project01
{
	public class guide_1 : Panel
	{
		// Guide (how to play)
		private ImageBox guide_ui_top;
		private ImageBox guide_ui_menu;
		private ImageBox guide_ui_play;
		private ImageBox guide_ui_item;
		private Label guide_move;
		private Label guide_brick;
		private Label guide_monster;
		private Label guide_item;
		private Label guide_trap;
		private Label guide_boss;
		private Label guide_next;


		/// <summary>
		/// Set at the end of SetWidgetLayout and read only by the two effect methods.
		/// </summary>
		private LayoutOrientation _currentLayoutOrientation;

		public guide_1()
		{
			InitializeWidget();
		}

		private void InitializeWidget()
		{
			InitializeWidget( LayoutOrientation.Horizontal );
		}

		/// <summary>
		///  Setup for an orientation
		/// </summary>
		private void InitializeWidget( LayoutOrientation orientation )
		{
			// Creates every widget first, then gives the images their asset files and the labels
			// their style. Each Name matches its field's name.
			guide_ui_top = new ImageBox();
			guide_ui_top.Name = "guide_ui_top";
			guide_ui_menu = new ImageBox();
			guide_ui_menu.Name = "guide_ui_menu";
			guide_ui_play = new ImageBox();
			guide_ui_play.Name = "guide_ui_play";
			guide_ui_item = new ImageBox();
			guide_ui_item.Name = "guide_ui_item";
			guide_move = new Label();
			guide_move.Name = "guide_move";
			guide_brick = new Label();
			guide_brick.Name = "guide_brick";
			guide_monster = new Label();
			guide_monster.Name = "guide_monster";
			guide_item = new Label();
			guide_item.Name = "guide_item";
			guide_trap = new Label();
			guide_trap.Name = "guide_trap";
			guide_boss = new Label();
			guide_boss.Name = "guide_boss";
			guide_next = new Label();
			guide_next.Name = "guide_next";
			guide_ui_top.Image = new ImageAsset("/Application/assets/project_01/guide_ui_top.png");

			guide_ui_menu.Image = new ImageAsset("/Application/assets/project_01/guide_ui_menu.png");

			guide_ui_play.Image = new ImageAsset("/Application/assets/project_01/guide_ui_play.png");

			guide_ui_item.Image = new ImageAsset("/Application/assets/project_01/guide_ui_item.png");

			// All seven labels share white System text at size 25, wrapping by word from the top.
			// Only guide_next uses the regular style instead of bold.
			guide_move.TextColor = new UIColor(1.0f, 1.0f, 1.0f, 1.0f);
			guide_move.Font = new UIFont(FontAlias.System, 25, FontStyle.Bold);
			guide_move.LineBreak = LineBreak.Word;
			guide_move.VerticalAlignment = VerticalAlignment.Top;


			guide_brick.TextColor = new UIColor(1.0f, 1.0f, 1.0f, 1.0f);
			guide_brick.Font = new UIFont(FontAlias.System, 25, FontStyle.Bold);
			guide_brick.LineBreak = LineBreak.Word;
			guide_brick.VerticalAlignment = VerticalAlignment.Top;


			guide_monster.TextColor = new UIColor(1.0f, 1.0f, 1.0f, 1.0f);
			guide_monster.Font = new UIFont(FontAlias.System, 25, FontStyle.Bold);
			guide_monster.LineBreak = LineBreak.Word;
			guide_monster.VerticalAlignment = VerticalAlignment.Top;


			guide_item.TextColor = new UIColor(1.0f, 1.0f, 1.0f, 1.0f);
			guide_item.Font = new UIFont(FontAlias.System, 25, FontStyle.Bold);
			guide_item.LineBreak = LineBreak.Word;
			guide_item.VerticalAlignment = VerticalAlignment.Top;


			guide_trap.TextColor = new UIColor(1.0f, 1.0f, 1.0f, 1.0f);
			guide_trap.Font = new UIFont(FontAlias.System, 25, FontStyle.Bold);
			guide_trap.LineBreak = LineBreak.Word;
			guide_trap.VerticalAlignment = VerticalAlignment.Top;


			guide_boss.TextColor = new UIColor(1.0f, 1.0f, 1.0f, 1.0f);
			guide_boss.Font = new UIFont(FontAlias.System, 25, FontStyle.Bold);
			guide_boss.LineBreak = LineBreak.Word;
			guide_boss.VerticalAlignment = VerticalAlignment.Top;


			guide_next.TextColor = new UIColor(1.0f, 1.0f, 1.0f, 1.0f);
			guide_next.Font = new UIFont(FontAlias.System, 25, FontStyle.Regular);
			guide_next.LineBreak = LineBreak.Word;
			guide_next.VerticalAlignment = VerticalAlignment.Top;


			// A dark grey, fully opaque panel background; Clip keeps children from drawing outside
			// the panel's bounds.
			BackgroundColor = new UIColor( 0.2f, 0.2f, 0.2f, 1.0f );

			Clip = true;
			// The full-size menu image is added before the icons and labels that lie inside its
			// area.
			AddChildLast( guide_ui_top );
			AddChildLast( guide_ui_menu );
			AddChildLast( guide_ui_play );
			AddChildLast( guide_ui_item );
			AddChildLast( guide_move );
			AddChildLast( guide_brick );
			AddChildLast( guide_monster );
			AddChildLast( guide_item );
			AddChildLast( guide_trap );
			AddChildLast( guide_boss );
			AddChildLast( guide_next );

			// UpdateLanguage is also public, so the text can be set again without rebuilding or
			// moving any widget.
			SetWidgetLayout( orientation );
			UpdateLanguage();
		}

		/// <summary>
		/// Set the Quad sizes and positions
		/// </summary>
		/// <param name='orientation'>The new layout</param>
		public void SetWidgetLayout( LayoutOrientation orientation )
		{
			// Vertical gets the 484x960 panel, and every other orientation, not only Horizontal,
			// falls to the 960x484 one.
			switch ( orientation ) {
			case LayoutOrientation.Vertical:
				// One column with 20-pixel margins: full-width labels run from x=20 to 464
				// (20+444), and each icon row puts a 120-pixel icon at x=20 with its label from
				// 150 to 464. The top image (60) and menu image (900) together fill the 960
				// height.
				SetSize( 484.0f,960.0f );
				Anchors = Anchors.None;
				guide_ui_top.SetPosition( 0.0f,0.0f );
				guide_ui_top.SetSize( 484.0f,60.0f );
				guide_ui_top.Anchors = Anchors.Top;
				guide_ui_top.Visible = true;
				guide_ui_menu.SetPosition( 0.0f,60.0f );
				guide_ui_menu.SetSize( 484.0f,900.0f );
				guide_ui_menu.Anchors = Anchors.None;
				guide_ui_menu.Visible = true;
				guide_ui_play.SetPosition( 20.0f,80.0f );
				guide_ui_play.SetSize( 120.0f,120.0f );
				guide_ui_play.Anchors = Anchors.None;
				guide_ui_play.Visible = true;
				guide_ui_item.SetPosition( 20.0f,440.0f );
				guide_ui_item.SetSize( 120.0f,120.0f );
				guide_ui_item.Anchors = Anchors.None;
				guide_ui_item.Visible = true;
				guide_move.SetPosition( 150.0f,80.0f );
				guide_move.SetSize( 314.0f,120.0f );
				guide_move.Anchors = Anchors.None;
				guide_move.Visible = true;
				guide_brick.SetPosition( 20.0f,210.0f );
				guide_brick.SetSize( 444.0f,120.0f );
				guide_brick.Anchors = Anchors.None;
				guide_brick.Visible = true;
				guide_monster.SetPosition( 20.0f,340.0f );
				guide_monster.SetSize( 444.0f,90.0f );
				guide_monster.Anchors = Anchors.None;
				guide_monster.Visible = true;
				guide_item.SetPosition( 150.0f,440.0f );
				guide_item.SetSize( 314.0f,120.0f );
				guide_item.Anchors = Anchors.None;
				guide_item.Visible = true;
				guide_trap.SetPosition( 20.0f,570.0f );
				guide_trap.SetSize( 444.0f,120.0f );
				guide_trap.Anchors = Anchors.None;
				guide_trap.Visible = true;
				guide_boss.SetPosition( 20.0f,700.0f );
				guide_boss.SetSize( 444.0f,120.0f );
				guide_boss.Anchors = Anchors.None;
				guide_boss.Visible = true;
				// The next-page hint starts at y=890 and ends at 940, leaving 20 pixels at the
				// bottom.
				guide_next.SetPosition( 20.0f,890.0f );
				guide_next.SetSize( 444.0f,50.0f );
				guide_next.Anchors = Anchors.None;
				guide_next.Visible = true;
				break;
			default:
				// Two columns with 30-pixel outer margins: the left runs from x=30 to 460 (30+430)
				// and the right from 500 to 930, leaving 30 to the 960 edge. The top image (60)
				// and menu image (424) together fill the 484 height.
				SetSize( 960.0f,484.0f );
				Anchors = Anchors.None;
				guide_ui_top.SetPosition( 0.0f,0.0f );
				guide_ui_top.SetSize( 960.0f,60.0f );
				// Unlike the vertical case, the top and menu images are anchored with Right here.
				guide_ui_top.Anchors = Anchors.Top | Anchors.Right;
				guide_ui_top.Visible = true;
				guide_ui_menu.SetPosition( 0.0f,60.0f );
				guide_ui_menu.SetSize( 960.0f,424.0f );
				guide_ui_menu.Anchors = Anchors.Right;
				guide_ui_menu.Visible = true;
				guide_ui_play.SetPosition( 30.0f,90.0f );
				guide_ui_play.SetSize( 120.0f,120.0f );
				guide_ui_play.Anchors = Anchors.None;
				guide_ui_play.Visible = true;
				guide_ui_item.SetPosition( 500.0f,90.0f );
				guide_ui_item.SetSize( 120.0f,120.0f );
				guide_ui_item.Anchors = Anchors.None;
				guide_ui_item.Visible = true;
				// The move label starts 15 pixels right of the play icon (30+120=150) and ends at
				// 460, the left column's edge. The item label does the same beside the item icon,
				// from 635 to 930.
				guide_move.SetPosition( 165.0f,90.0f );
				guide_move.SetSize( 295.0f,120.0f );
				guide_move.Anchors = Anchors.None;
				guide_move.Visible = true;
				guide_brick.SetPosition( 30.0f,225.0f );
				guide_brick.SetSize( 430.0f,120.0f );
				guide_brick.Anchors = Anchors.None;
				guide_brick.Visible = true;
				guide_monster.SetPosition( 30.0f,355.0f );
				guide_monster.SetSize( 430.0f,60.0f );
				guide_monster.Anchors = Anchors.None;
				guide_monster.Visible = true;
				guide_item.SetPosition( 635.0f,90.0f );
				guide_item.SetSize( 295.0f,120.0f );
				guide_item.Anchors = Anchors.None;
				guide_item.Visible = true;
				guide_trap.SetPosition( 500.0f,225.0f );
				guide_trap.SetSize( 430.0f,90.0f );
				guide_trap.Anchors = Anchors.None;
				guide_trap.Visible = true;
				guide_boss.SetPosition( 500.0f,325.0f );
				guide_boss.SetSize( 430.0f,90.0f );
				guide_boss.Anchors = Anchors.None;
				guide_boss.Visible = true;
				// Placed at y=430 so that it ends at 470, inside the 484 height.
				guide_next.SetPosition( 500.0f,430.0f );
				guide_next.SetSize( 430.0f,40.0f );
				guide_next.Anchors = Anchors.None;
				guide_next.Visible = true;
				break;
			}
			// Stored last, after every widget is placed.
			_currentLayoutOrientation = orientation;
		}

		/// <summary>
		/// Assigns fixed English text to all seven labels, replacing any earlier text, and leaves
		/// the images unchanged.
		/// </summary>
		public void UpdateLanguage(){

			//UI update.
			guide_move.Text = "Touch the screen left or right of the paddle to move it.";
			guide_brick.Text = "The ball breaks bricks. A brick takes as many hits as its level. A bomb clears the bricks around it.";
			guide_monster.Text = "Monsters take damage from the ball.";
			guide_item.Text = "Items fall from bricks and monsters. Green items heal you.";
			guide_trap.Text = "The others shorten, slow or raise the paddle, or poison you. Trap Immunity resists them.";
			guide_boss.Text = "Break the key brick to call the stage's boss. Defeat it to clear the stage.";
			guide_next.Text = "Swipe left for the next page  >>";

		}


		/// <summary>
		/// initialize Default Effect
		/// </summary>
		public void InitializeDefaultEffect()
		{
			switch ( _currentLayoutOrientation ) {
			case LayoutOrientation.Vertical:
				break;
			default:
				break;
			}
		}

		/// <summary>
		/// start Default Effect
		/// </summary>
		public void StartDefaultEffect()
		{
			switch ( _currentLayoutOrientation ) {
			case LayoutOrientation.Vertical:
				break;
			default:
				break;
			}
		}
	}
}
