// Stand-in of the PSM SDK (Sce.PlayStation.HighLevel.GameEngine2D and .Base): the scene graph,
// director and scheduler as GameEngine2D runs them, with fixed 1/60 s frames. Nothing is drawn;
// each scene shown prints one line, "scene: <name>", the only screen there is.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

namespace Sce.PlayStation.HighLevel.GameEngine2D.Base
{
	public struct Vector2i
	{
		public int X;
		public int Y;

		public Vector2i(int x, int y) { X = x; Y = y; }
	}

	public struct Bounds2
	{
		public Vector2 Min;
		public Vector2 Max;

		public Bounds2(Vector2 min, Vector2 max) { Min = min; Max = max; }

		public Vector2 Center { get { return (Min + Max) * 0.5f; } }

		public bool IsEmpty() { return Max.X - Min.X <= 0.0f || Max.Y - Min.Y <= 0.0f; }

		public bool IsInside(Vector2 point)
		{
			return point.X >= Min.X && point.X <= Max.X && point.Y >= Min.Y && point.Y <= Max.Y;
		}

		public Bounds2 Intersection(Bounds2 other)
		{
			Vector2 min = new Vector2(Math.Max(Min.X, other.Min.X), Math.Max(Min.Y, other.Min.Y));
			Vector2 max = new Vector2(Math.Min(Max.X, other.Max.X), Math.Min(Max.Y, other.Max.Y));
			return max.X < min.X || max.Y < min.Y ? new Bounds2() : new Bounds2(min, max);
		}
	}

	public class TextureInfo : IDisposable
	{
		public Texture2D Texture { get; private set; }
		public Vector2i NumTiles { get; private set; }

		public TextureInfo(Texture2D texture) : this(texture, new Vector2i(1, 1)) { }

		public TextureInfo(Texture2D texture, Vector2i numTiles)
		{
			Texture = texture;
			NumTiles = numTiles;
		}

		public Vector2 TextureSizef { get { return new Vector2(Texture.Width, Texture.Height); } }

		public void Dispose() { }
	}

	// a camera that looks at the screen: Center in world pixels, X() and Y() its half extents
	public class Camera2D
	{
		Vector2 half = new Vector2(480.0f, 272.0f);

		public Vector2 Center;

		public void SetViewFromViewport()
		{
			ImageRect viewport = Director.Instance.GL.Context.GetViewport();
			half = new Vector2(viewport.Width, viewport.Height) / 2.0f;
			Center = half;
		}

		public void SetViewFromHeightAndCenter(float height, Vector2 center)
		{
			ImageRect viewport = Director.Instance.GL.Context.GetViewport();
			half = new Vector2(height * viewport.Width / viewport.Height, height) / 2.0f;
			Center = center;
		}

		public Vector2 X() { return new Vector2(half.X, 0.0f); }

		public Vector2 Y() { return new Vector2(0.0f, half.Y); }

		public Bounds2 CalcBounds() { return new Bounds2(Center - half, Center + half); }
	}

	public class GraphicsContextAlpha
	{
		public GraphicsContext Context { get; private set; }

		public GraphicsContextAlpha(GraphicsContext context) { Context = context; }
	}

	public class DrawHelpers
	{
		public void DrawBounds2Fill(Bounds2 bounds) { }
	}

	public static class Common
	{
		public static uint FrameCount;
	}

	public static class Input2
	{
		public class ButtonState
		{
			public bool Down;
		}

		public class GamePadData
		{
			/// <summary>
			/// Nothing in this stub sets Down, so Up reads as not pressed unless game code sets it.
			/// In GameEngine2D, GamePad0 follows the device's buttons.
			/// </summary>
			public readonly ButtonState Up = new ButtonState();
		}

		public static readonly GamePadData GamePad0 = new GamePadData();
	}
}

namespace Sce.PlayStation.HighLevel.GameEngine2D
{
	// Children: inserting into a running node starts the child (OnEnter), as AddChild does
	public class NodeCollection : Collection<Node>
	{
		readonly Node owner;

		internal NodeCollection(Node owner) { this.owner = owner; }

		protected override void InsertItem(int index, Node item)
		{
			base.InsertItem(index, item);
			if (owner.IsRunning && !item.IsRunning)
				item.OnEnter();
		}
	}

	public class Node
	{
		public delegate void DDraw();

		public event DDraw AdHocDraw;

		public string Name = "";
		public Vector2 Position;
		public Vector2 Scale = new Vector2(1.0f, 1.0f);
		public Vector2 Pivot;
		public Vector2 Rotation = new Vector2(1.0f, 0.0f);

		public Node() { Children = new NodeCollection(this); }

		public NodeCollection Children { get; private set; }
		public bool IsRunning { get; private set; }

		public void Rotate(float angle) { Rotation = Rotation.Rotate(angle); }

		internal void Draw()
		{
			if (AdHocDraw != null)
				AdHocDraw();
		}

		public void AddChild(Node child) { Children.Add(child); }

		public void RemoveChild(Node child, bool doCleanup)
		{
			if (child == null || !Children.Remove(child))
				return;
			if (child.IsRunning)
				child.OnExit();
			if (doCleanup)
				child.Cleanup();
		}

		public void RemoveAllChildren(bool doCleanup)
		{
			foreach (Node child in new List<Node>(Children))
				RemoveChild(child, doCleanup);
		}

		public virtual void Update(float dt) { }

		public virtual void OnEnter()
		{
			IsRunning = true;
			foreach (Node child in new List<Node>(Children))
				if (!child.IsRunning)
					child.OnEnter();
		}

		public virtual void OnExit()
		{
			foreach (Node child in new List<Node>(Children))
				if (child.IsRunning)
					child.OnExit();
			IsRunning = false;
		}

		// unschedules the node and its children
		public virtual void Cleanup()
		{
			Scheduler.Instance.Unschedule(this);
			foreach (Node child in new List<Node>(Children))
				child.Cleanup();
		}
	}

	public class Scene : Node
	{
		public Scene() { Camera2D = new Camera2D(); Camera2D.SetViewFromViewport(); }

		public Camera2D Camera2D { get; private set; }
		public Camera2D Camera { get { return Camera2D; } }
		public double SceneTime { get; internal set; }
	}

	public class SpriteBase : Node
	{
		public Vector4 Color = Vector4.One;
		public TextureInfo TextureInfo;
	}

	public class SpriteUV : SpriteBase
	{
		public SpriteUV() { }

		public SpriteUV(TextureInfo textureInfo) { TextureInfo = textureInfo; }
	}

	public class SpriteTile : SpriteBase
	{
		public Vector2i TileIndex2D;

		public SpriteTile() { }

		public SpriteTile(TextureInfo textureInfo) { TextureInfo = textureInfo; }

		public int TileIndex1D
		{
			get { return TileIndex2D.X + TileIndex2D.Y * TextureInfo.NumTiles.X; }
			set { TileIndex2D = new Vector2i(value % TextureInfo.NumTiles.X, value / TextureInfo.NumTiles.X); }
		}
	}

	// runs Update(dt) every frame on the scheduled nodes that are in the running scene
	public class Scheduler
	{
		readonly List<Node> targets = new List<Node>();
		readonly HashSet<Node> scheduled = new HashSet<Node>();

		public static Scheduler Instance { get; internal set; }

		/// <summary>
		/// Priority and pause are ignored here. Targets update in the order they were first
		/// scheduled, and scheduling a node again keeps its first place. GameEngine2D orders the
		/// updates by priority.
		/// </summary>
		public void ScheduleUpdateForTarget(Node target, int priority, bool pause)
		{
			if (scheduled.Add(target))
				targets.Add(target);
		}

		internal void Unschedule(Node target)
		{
			if (scheduled.Remove(target))
				targets.Remove(target);
		}

		internal void Update(float dt)
		{
			foreach (Node target in targets.ToArray())
				if (target.IsRunning && scheduled.Contains(target))
					target.Update(dt);
		}
	}

	public class Director
	{
		const float FrameTime = 1.0f / 60.0f;

		Scene scene;
		bool paused;

		public static Director Instance { get; private set; }

		/// <summary>
		/// Both capacities are ignored here, so nothing caps the number of sprites or draw helpers.
		/// In GameEngine2D they size the sprite and drawing buffers.
		/// </summary>
		public static void Initialize(uint spritesCapacity, uint drawHelpersCapacity)
		{
			Instance = new Director();
			Scheduler.Instance = new Scheduler();
			Instance.GL = new GraphicsContextAlpha(new GraphicsContext());
			Instance.DrawHelpers = new DrawHelpers();
		}

		// closing: the running scene exits
		public static void Terminate()
		{
			Instance.ExitScene();
			Instance = null;
		}

		public GraphicsContextAlpha GL { get; private set; }
		public DrawHelpers DrawHelpers { get; private set; }
		public Scene CurrentScene { get { return scene; } }
		public double DirectorTime { get; private set; }

		public void RunWithScene(Scene scene, bool manualLoop) { ReplaceScene(scene); }

		public void ReplaceScene(Scene newScene)
		{
			ExitScene();
			scene = newScene;
			Console.WriteLine("scene: " + newScene.GetType().Name);
			newScene.OnEnter();
		}

		void ExitScene()
		{
			if (scene != null) {
				scene.OnExit();
				scene.Cleanup();
			}
		}

		public void Pause() { paused = true; }

		public void Resume() { paused = false; }

		// one frame: advances the clocks and runs the scheduled updates, unless paused
		public void Update()
		{
			Common.FrameCount++;
			DirectorTime += FrameTime;
			if (paused || scene == null)
				return;
			scene.SceneTime += FrameTime;
			Scheduler.Instance.Update(FrameTime);
		}

		// nothing is drawn; the scene's own drawing hook still runs
		public void Render()
		{
			if (scene != null)
				scene.Draw();
		}

		public void PostSwap() { }
	}
}
