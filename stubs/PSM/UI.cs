// Stand-in of the PSM SDK (Sce.PlayStation.HighLevel.UI): a widget tree on which nothing is drawn.
// UISystem.Update calls OnUpdate on the shown scene and its widgets and turns touches into events:
// a tap on a Button fires ButtonAction, a press on a Slider sets Value, a press on a PopupList
// selects its next item, a horizontal drag over a PagePanel turns its page.
using System;
using System.Collections.Generic;
using System.IO;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Input;

namespace Sce.PlayStation.HighLevel.UI
{
	[Flags]
	public enum Anchors { None = 0, Top = 1, Bottom = 2, Height = 4, Left = 8, Right = 16, Width = 32 }

	public enum LayoutOrientation { Horizontal, Vertical }

	public enum ButtonStyle { Custom }

	public enum LineBreak { Character, Word }

	public enum TextTrimming { Word }

	public enum HorizontalAlignment { Center }

	public enum VerticalAlignment { Top }

	// colors and fonts only matter for drawing, which the stand-in does not do
	public struct UIColor
	{
		public UIColor(float r, float g, float b, float a) { }
	}

	public class UIFont
	{
		public UIFont(FontAlias alias, int size, FontStyle style) { }
	}

	public struct NinePatchMargin
	{
		public NinePatchMargin(int left, int top, int right, int bottom) { }
	}

	public class ImageAsset
	{
		/// <summary>
		/// Only checks that the resolved file exists and loads nothing, unlike the SDK's
		/// ImageAsset, which reads the image data.
		/// </summary>
		public ImageAsset(string filename)
		{
			if (!File.Exists(Content.Resolve(filename)))
				throw new FileNotFoundException("image not found: " + filename, filename);
		}
	}

	public class CustomButtonImageSettings
	{
		public ImageAsset BackgroundNormalImage { get; set; }
		public ImageAsset BackgroundPressedImage { get; set; }
		public ImageAsset BackgroundDisabledImage { get; set; }
		public NinePatchMargin BackgroundNinePatchMargin { get; set; }
	}

	public class TextShadowSettings
	{
		public UIColor Color { get; set; }
		public float HorizontalOffset { get; set; }
		public float VerticalOffset { get; set; }
	}

	public class TouchEventArgs : EventArgs
	{
		/// <summary>
		/// The arguments carry no touch data in this stub, unlike the SDK's TouchEventArgs, which
		/// holds the touch events behind the action.
		/// </summary>
		internal TouchEventArgs() { }
	}

	public class Widget
	{
		internal readonly List<Widget> children = new List<Widget>();
		internal Widget parent;

		public string Name { get; set; }
		public float X { get; set; }
		public float Y { get; set; }
		public float Width { get; set; }
		public float Height { get; set; }
		public bool Visible { get; set; }
		public bool Enabled { get; set; }
		public Anchors Anchors { get; set; }
		public float Alpha { get; set; }

		public Widget()
		{
			Visible = true;
			Enabled = true;
			Alpha = 1.0f;
		}

		public void SetPosition(float x, float y) { X = x; Y = y; }

		public void SetSize(float width, float height) { Width = width; Height = height; }

		protected virtual void OnUpdate(float elapsedTime) { }

		// whether the widget takes a touch that lands on it (ImageBox and Label let it through)
		internal virtual bool TouchResponse { get { return false; } }

		// the children that can be seen and touched, bottom first
		internal virtual IEnumerable<Widget> ShownChildren { get { return children; } }

		internal virtual void OnPress(float x, float y) { }

		internal virtual void OnDrag(float x, float y) { }

		internal void Attach(Widget child, bool last)
		{
			if (child.parent != null)
				child.parent.children.Remove(child);
			child.parent = this;
			children.Insert(last ? children.Count : 0, child);
		}

		internal void Detach(Widget child)
		{
			if (children.Remove(child))
				child.parent = null;
		}

		internal float ScreenX { get { return (parent == null ? 0 : parent.ScreenX) + X; } }

		// OnUpdate on this widget, then on its children; false once the shown scene changed
		internal bool Update(float elapsedTime, int version)
		{
			OnUpdate(elapsedTime);
			foreach (Widget child in children.ToArray())
				if (UISystem.version != version || (child.parent == this && !child.Update(elapsedTime, version)))
					return false;
			return UISystem.version == version;
		}

		// the topmost widget that takes the touch at (x, y), in the parent's coordinates; a hidden
		// widget and what lies outside a widget's rectangle are not hit, and a disabled widget
		// takes the touch itself (its children get nothing)
		internal Widget HitTest(float x, float y)
		{
			if (!Visible)
				return null;
			x -= X;
			y -= Y;
			if (x < 0 || y < 0 || x >= Width || y >= Height)
				return null;
			if (Enabled) {
				List<Widget> shown = new List<Widget>(ShownChildren);
				for (int i = shown.Count - 1; i >= 0; i--) {
					Widget hit = shown[i].HitTest(x, y);
					if (hit != null)
						return hit;
				}
			}
			return TouchResponse ? this : null;
		}
	}

	public class Panel : Widget
	{
		public UIColor BackgroundColor { get; set; }
		public bool Clip { get; set; }

		public void AddChildLast(Widget child) { Attach(child, true); }

		public void AddChildFirst(Widget child) { Attach(child, false); }

		public void RemoveChild(Widget child) { Detach(child); }

		internal override bool TouchResponse { get { return true; } }
	}

	public class PagePanel : Widget
	{
		int currentPage;

		public void AddPage(Panel page)
		{
			page.SetPosition(0, 0);
			page.SetSize(Width, Height);
			Attach(page, true);
		}

		internal override bool TouchResponse { get { return true; } }

		internal override IEnumerable<Widget> ShownChildren
		{
			get {
				if (currentPage < children.Count)
					yield return children[currentPage];
			}
		}

		internal void Turn(int step)
		{
			currentPage = Math.Max(0, Math.Min(children.Count - 1, currentPage + step));
		}
	}

	public class ImageBox : Widget
	{
		public ImageAsset Image { get; set; }
	}

	public class Label : Widget
	{
		public string Text { get; set; }
		public UIFont Font { get; set; }
		public UIColor TextColor { get; set; }
		public LineBreak LineBreak { get; set; }
		public HorizontalAlignment HorizontalAlignment { get; set; }
		public VerticalAlignment VerticalAlignment { get; set; }
		public TextShadowSettings TextShadow { get; set; }
	}

	public class Button : Widget
	{
		public event EventHandler<TouchEventArgs> ButtonAction;

		public string Text { get; set; }
		public UIColor TextColor { get; set; }
		public UIFont TextFont { get; set; }
		public ButtonStyle Style { get; set; }
		public CustomButtonImageSettings CustomImage { get; set; }
		public UIColor BackgroundFilterColor { get; set; }

		internal override bool TouchResponse { get { return true; } }

		internal void Fire()
		{
			EventHandler<TouchEventArgs> handler = ButtonAction;
			if (handler != null)
				handler(this, new TouchEventArgs());
		}
	}

	public class Slider : Widget
	{
		public float MinValue { get; set; }
		public float MaxValue { get; set; }
		public float Value { get; set; }
		public float Step { get; set; }

		internal override bool TouchResponse { get { return true; } }

		internal override void OnPress(float x, float y) { OnDrag(x, y); }

		internal override void OnDrag(float x, float y)
		{
			float t = Width > 0 ? Math.Max(0, Math.Min(1, (x - ScreenX) / Width)) : 0;
			float value = MinValue + t * (MaxValue - MinValue);
			if (Step > 0)
				value = MinValue + (float)Math.Round((value - MinValue) / Step) * Step;
			Value = Math.Max(MinValue, Math.Min(MaxValue, value));
		}
	}

	public class PopupList : Widget
	{
		public List<string> ListItems { get; private set; }
		public int SelectedIndex { get; set; }
		public UIColor TextColor { get; set; }
		public UIFont Font { get; set; }
		public UIColor ListItemTextColor { get; set; }
		public UIFont ListItemFont { get; set; }
		public UIColor ListTitleTextColor { get; set; }
		public UIFont ListTitleFont { get; set; }
		public TextTrimming TextTrimming { get; set; }

		public PopupList() { ListItems = new List<string>(); }

		internal override bool TouchResponse { get { return true; } }

		// the device opens the list to pick from; the stand-in steps to the next item
		internal override void OnPress(float x, float y)
		{
			if (ListItems.Count > 0)
				SelectedIndex = (SelectedIndex + 1) % ListItems.Count;
		}
	}

	public class Scene
	{
		public Panel RootWidget { get; private set; }
		public string Title { get; set; }
		public float DesignWidth { get; set; }
		public float DesignHeight { get; set; }

		public Scene()
		{
			RootWidget = new Panel();
			RootWidget.SetSize(960, 544);
		}

		protected virtual void OnUpdate(float elapsedTime) { }

		internal void Update(float elapsedTime, int version)
		{
			OnUpdate(elapsedTime);
			if (UISystem.version == version)
				RootWidget.Update(elapsedTime, version);
		}
	}

	public static class UISystem
	{
		const float FrameMilliseconds = 1000.0f / 60.0f;
		const float PageTurnDistance = 50.0f;

		// one finger on the screen: where it went down, and what it pressed
		class Press
		{
			public Widget Widget;
			public PagePanel Pages;
			public float StartX;
		}

		static readonly Dictionary<int, Press> presses = new Dictionary<int, Press>();
		internal static int version;

		public static Scene CurrentScene { get; private set; }

		/// <summary>
		/// The graphics context is ignored and nothing is set up here, whereas the SDK's Initialize
		/// prepares the UI system to draw through that context.
		/// </summary>
		public static void Initialize(GraphicsContext graphics) { }

		/// <summary>
		/// The transition argument is ignored and the new scene takes over at once, whereas the SDK
		/// animates the change with the given transition.
		/// </summary>
		public static void SetScene(Scene scene, object transition)
		{
			CurrentScene = scene;
			version++;
			presses.Clear();
			Console.WriteLine("scene: " + scene.GetType().Name);
		}

		public static void Update(List<TouchData> touches)
		{
			int start = version;
			foreach (TouchData touch in touches.ToArray()) {
				if (CurrentScene == null || version != start)
					return;
				Deliver(touch);
			}
			if (CurrentScene != null && version == start)
				CurrentScene.Update(FrameMilliseconds, version);
		}

		public static void Render() { }

		public static void Terminate()
		{
			CurrentScene = null;
			presses.Clear();
		}

		static void Deliver(TouchData touch)
		{
			float x = (touch.X + 0.5f) * 960.0f;
			float y = (touch.Y + 0.5f) * 544.0f;
			Press press;
			presses.TryGetValue(touch.ID, out press);
			switch (touch.Status) {
			case TouchStatus.Down:
				Widget hit = CurrentScene.RootWidget.HitTest(x, y);
				press = new Press { Widget = hit != null && hit.Enabled ? hit : null, StartX = x };
				for (Widget w = hit; w != null && press.Pages == null; w = w.parent)
					press.Pages = w as PagePanel;
				presses[touch.ID] = press;
				if (press.Widget != null)
					press.Widget.OnPress(x, y);
				break;
			case TouchStatus.Move:
				if (press != null && press.Widget != null)
					press.Widget.OnDrag(x, y);
				break;
			case TouchStatus.Up:
				presses.Remove(touch.ID);
				if (press == null)
					break;
				if (press.Pages != null && Math.Abs(x - press.StartX) > PageTurnDistance)
					press.Pages.Turn(x < press.StartX ? 1 : -1);
				else if (press.Widget is Button && press.Widget.Enabled && CurrentScene.RootWidget.HitTest(x, y) == press.Widget)
					((Button)press.Widget).Fire();
				break;
			}
		}
	}
}
