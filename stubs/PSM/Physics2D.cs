// Stand-in of the PSM SDK (Sce.PlayStation.HighLevel.Physics2D): a small 2D physics scene.
// Simulate() advances one step of 1/60 s: dynamic bodies (finite mass, not static) move by their
// velocity (metres, m/s) under Gravity; a dynamic circle then bounces off the immovable bodies
// (static, or mass >= 1e+30), boxes and circles, with the scene's RestitutionCoeff, and the pairs
// that touched are kept for QueryContact. Rotation is taken as 0. The step is cut into sub-steps
// of at most half the ball's radius, so that it cannot pass through thin walls.
// Each lower-case field (sceneBodies, position, ...) is the storage of its upper-case property.
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;

namespace Sce.PlayStation.HighLevel.Physics2D
{
	// Named by the game (an alias in option.cs) but never used.
	public struct Vector { }

	public static class PhysicsUtility
	{
		public static float GetRadian(float degrees) { return degrees * (float)Math.PI / 180.0f; }
	}

	public class PhysicsShape
	{
		// 0 for a circle, whose radius is vertList[0].X; else the corners of a box
		public int numVert;
		public Vector2[] vertList;

		public PhysicsShape(float radius)
		{
			numVert = 0;
			vertList = new Vector2[] { new Vector2(radius, 0.0f) };
		}

		public PhysicsShape(Vector2 halfExtents)
		{
			float x = halfExtents.X, y = halfExtents.Y;
			numVert = 4;
			vertList = new Vector2[] { new Vector2(-x, -y), new Vector2(x, -y), new Vector2(x, y), new Vector2(-x, y) };
		}

		internal bool IsCircle { get { return numVert == 0; } }
		internal float Radius { get { return vertList[0].X; } }
		internal Vector2 HalfExtents { get { return IsCircle ? new Vector2(Radius, Radius) : vertList[2]; } }
	}

	public class PhysicsBody
	{
		public Vector2 position;
		public Vector2 velocity;
		public float rotation;
		public uint shapeIndex;
		public Vector2 localPosition;
		public float localRotation;
		public bool sleep;

		internal PhysicsShape shape; // set from the scene's shapes by ShapeIndex at each step
		internal readonly float mass;
		internal bool isStatic;

		public PhysicsBody(PhysicsShape shape, float mass)
		{
			this.shape = shape;
			this.mass = mass;
			ColFriction = 0.3f;
		}

		public Vector2 Position { get { return position; } set { position = value; } }
		public Vector2 Velocity { get { return velocity; } set { velocity = value; } }
		public float Rotation { get { return rotation; } set { rotation = value; } }
		public uint ShapeIndex { get { return shapeIndex; } set { shapeIndex = value; } }
		public float ColFriction { get; set; }

		public Vector2 AabbMin { get { return Center - shape.HalfExtents; } }
		public Vector2 AabbMax { get { return Center + shape.HalfExtents; } }

		public void SetBodyStatic()
		{
			isStatic = true;
			velocity = Vector2.Zero;
		}

		internal bool IsImmovable { get { return isStatic || mass >= 1e+30f; } }
		internal Vector2 Center { get { return position + localPosition; } }
	}

	public struct PhysicsSolverPair
	{
		// contact points on body A and body B, in world coordinates
		public Vector2 resA;
		public Vector2 resB;
		internal uint indexA;
		internal uint indexB;
	}

	public class PhysicsScene
	{
		const int MaxBody = 100;
		const int MaxShape = 100;
		const float TimeStep = 1.0f / 60.0f;

		public PhysicsBody[] sceneBodies;
		public PhysicsShape[] sceneShapes;
		public int numBody;
		public int numShape;
		public bool printPerf;
		public uint numPhysicsSolverPair;
		public PhysicsSolverPair[] solverPair;

		public PhysicsScene() { Reset(); }

		public PhysicsBody[] SceneBodies { get { return sceneBodies; } set { sceneBodies = value; } }
		public PhysicsShape[] SceneShapes { get { return sceneShapes; } set { sceneShapes = value; } }
		public int NumBody { get { return numBody; } set { numBody = value; } }
		public Vector2 Gravity { get; set; }
		public Vector2 SceneMin { get; set; }
		public Vector2 SceneMax { get; set; }
		public float RestitutionCoeff { get; set; }

		// Empties the scene; derived scenes add their shapes and bodies after it.
		public virtual void InitScene() { Reset(); }

		public virtual void ReleaseScene() { }

		public virtual void UpdateFuncAfterSim() { }

		public virtual void DrawAllBody(ref GraphicsContext graphics, ref ShaderProgram program, Matrix4 renderMatrix, int clickIndex) { }

		public virtual void DrawAdditionalInfo(ref GraphicsContext graphics, ref ShaderProgram program, Matrix4 renderMatrix) { }

		void Reset()
		{
			sceneBodies = new PhysicsBody[MaxBody];
			sceneShapes = new PhysicsShape[MaxShape];
			solverPair = new PhysicsSolverPair[MaxBody];
			numBody = numShape = 0;
			numPhysicsSolverPair = 0;
			Gravity = new Vector2(0.0f, -9.8f);
			SceneMin = new Vector2(-100.0f, -100.0f);
			SceneMax = new Vector2(100.0f, 100.0f);
			RestitutionCoeff = 0.5f;
		}

		// true if bodies i and j touched during the last Simulate()
		public bool QueryContact(uint i, uint j)
		{
			for (uint k = 0; k < numPhysicsSolverPair; k++) {
				PhysicsSolverPair p = solverPair[k];
				if ((p.indexA == i && p.indexB == j) || (p.indexA == j && p.indexB == i))
					return true;
			}
			return false;
		}

		public void Simulate()
		{
			numPhysicsSolverPair = 0;
			for (int i = 0; i < numBody; i++) {
				PhysicsBody b = sceneBodies[i];
				if (b != null && b.shapeIndex < numShape && sceneShapes[b.shapeIndex] != null)
					b.shape = sceneShapes[b.shapeIndex];
			}
			for (int i = 0; i < numBody; i++) {
				PhysicsBody b = sceneBodies[i];
				if (b == null || b.IsImmovable)
					continue;
				b.velocity += Gravity * TimeStep;
				float reach = 0.5f * Math.Min(b.shape.HalfExtents.X, b.shape.HalfExtents.Y);
				float move = b.velocity.Length() * TimeStep;
				int steps = reach > 0.0f ? (int)Math.Min(Math.Ceiling(move / reach), 64.0) : 1;
				steps = Math.Max(steps, 1);
				for (int s = 0; s < steps; s++) {
					b.position += b.velocity * (TimeStep / steps);
					if (!b.shape.IsCircle)
						continue;
					for (int j = 0; j < numBody; j++)
						if (j != i && sceneBodies[j] != null && sceneBodies[j].IsImmovable)
							Collide(i, j);
				}
			}
			UpdateFuncAfterSim();
		}

		// Pushes the circle body a out of the immovable body b and bounces it; records the contact.
		void Collide(int ia, int ib)
		{
			PhysicsBody a = sceneBodies[ia], b = sceneBodies[ib];
			float r = a.shape.Radius;
			Vector2 p = a.Center - b.Center; // circle centre relative to b
			Vector2 n, onB;
			float depth;
			if (b.shape.IsCircle) {
				float rb = b.shape.Radius, dist = p.Length();
				depth = r + rb - dist;
				if (depth <= 0.0f)
					return;
				n = dist > 1e-6f ? p / dist : new Vector2(0.0f, 1.0f);
				onB = n * rb;
			} else {
				Vector2 h = b.shape.HalfExtents;
				onB = new Vector2(Math.Clamp(p.X, -h.X, h.X), Math.Clamp(p.Y, -h.Y, h.Y));
				Vector2 d = p - onB;
				float dist = d.Length();
				if (dist > 1e-6f) { // centre outside the box
					depth = r - dist;
					if (depth <= 0.0f)
						return;
					n = d / dist;
				} else { // centre inside: out through the nearest side
					float sx = p.X >= 0.0f ? 1.0f : -1.0f, sy = p.Y >= 0.0f ? 1.0f : -1.0f;
					float dx = h.X - Math.Abs(p.X), dy = h.Y - Math.Abs(p.Y);
					if (dx < dy) {
						n = new Vector2(sx, 0.0f); depth = r + dx; onB = new Vector2(sx * h.X, p.Y);
					} else {
						n = new Vector2(0.0f, sy); depth = r + dy; onB = new Vector2(p.X, sy * h.Y);
					}
				}
			}
			a.position += n * (depth + 1e-5f);
			float vn = a.velocity.X * n.X + a.velocity.Y * n.Y;
			if (vn < 0.0f) {
				float jn = -(1.0f + RestitutionCoeff) * vn;
				a.velocity += n * jn;
				// Coulomb friction on the tangential part
				float mu = (float)Math.Sqrt(Math.Max(a.ColFriction * b.ColFriction, 0.0f));
				Vector2 vt = a.velocity - n * (a.velocity.X * n.X + a.velocity.Y * n.Y);
				float vtl = vt.Length();
				if (vtl > 0.0f && mu > 0.0f)
					a.velocity -= vt * (Math.Min(vtl, mu * jn) / vtl);
			}
			AddPair((uint)ia, (uint)ib, a.Center - n * r, b.Center + onB);
		}

		void AddPair(uint ia, uint ib, Vector2 onA, Vector2 onB)
		{
			for (uint k = 0; k < numPhysicsSolverPair; k++)
				if (solverPair[k].indexA == ia && solverPair[k].indexB == ib)
					return;
			if (numPhysicsSolverPair == solverPair.Length)
				Array.Resize(ref solverPair, solverPair.Length * 2);
			solverPair[numPhysicsSolverPair++] = new PhysicsSolverPair { resA = onA, resB = onB, indexA = ia, indexB = ib };
		}
	}
}
