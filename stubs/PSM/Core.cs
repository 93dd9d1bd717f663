// Stand-in of the PSM SDK (Sce.PlayStation.Core): the vector and math types that the game calls.
using System;

namespace Sce.PlayStation.Core
{
	public struct Vector2
	{
		public float X;
		public float Y;

		public static readonly Vector2 Zero = new Vector2(0.0f, 0.0f);

		public Vector2(float x, float y) { X = x; Y = y; }

		public float Length() { return (float)Math.Sqrt(X * X + Y * Y); }

		public float Distance(Vector2 v) { return (this - v).Length(); }

		public Vector2 Normalize()
		{
			float length = Length();
			return length == 0.0f ? this : this / length;
		}

		// turns the vector by an angle in radians, counterclockwise
		public Vector2 Rotate(float angle)
		{
			float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle);
			return new Vector2(X * c - Y * s, X * s + Y * c);
		}

		public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.X + b.X, a.Y + b.Y); }
		public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.X - b.X, a.Y - b.Y); }
		public static Vector2 operator -(Vector2 a) { return new Vector2(-a.X, -a.Y); }
		public static Vector2 operator *(Vector2 a, float f) { return new Vector2(a.X * f, a.Y * f); }
		public static Vector2 operator /(Vector2 a, float f) { return new Vector2(a.X / f, a.Y / f); }
		public static bool operator ==(Vector2 a, Vector2 b) { return a.X == b.X && a.Y == b.Y; }
		public static bool operator !=(Vector2 a, Vector2 b) { return !(a == b); }
		public override bool Equals(object o) { return o is Vector2 && this == (Vector2)o; }
		public override int GetHashCode() { return X.GetHashCode() ^ Y.GetHashCode(); }
	}

	public struct Vector3
	{
		public float X;
		public float Y;
		public float Z;

		public Vector3(float x, float y, float z) { X = x; Y = y; Z = z; }
	}

	public struct Vector4
	{
		public float X;
		public float Y;
		public float Z;
		public float W;

		public static readonly Vector4 One = new Vector4(1.0f, 1.0f, 1.0f, 1.0f);

		public Vector4(float x, float y, float z, float w) { X = x; Y = y; Z = z; W = w; }

		public static Vector4 operator +(Vector4 a, Vector4 b) { return new Vector4(a.X + b.X, a.Y + b.Y, a.Z + b.Z, a.W + b.W); }
		public static Vector4 operator *(Vector4 a, float f) { return new Vector4(a.X * f, a.Y * f, a.Z * f, a.W * f); }
	}

	// column-major 4x4 matrix, as PSM keeps it
	public struct Matrix4
	{
		/// <summary>
		/// The elements live in an array, so a copy of a Matrix4 shares them with the original. A
		/// default Matrix4 has M null, and * on it throws. In PSM, Matrix4 holds its sixteen floats
		/// as fields of the struct, so copies are independent and a default matrix is all zeros.
		/// </summary>
		public float[] M;

		static Matrix4 Identity { get { Matrix4 m = new Matrix4(); m.M = new float[16]; m.M[0] = m.M[5] = m.M[10] = m.M[15] = 1.0f; return m; } }

		public static Matrix4 Translation(Vector3 v)
		{
			Matrix4 m = Identity;
			m.M[12] = v.X; m.M[13] = v.Y; m.M[14] = v.Z;
			return m;
		}

		public static Matrix4 RotationZ(float angle)
		{
			Matrix4 m = Identity;
			float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle);
			m.M[0] = c; m.M[1] = s; m.M[4] = -s; m.M[5] = c;
			return m;
		}

		public static Matrix4 operator *(Matrix4 a, Matrix4 b)
		{
			Matrix4 r = new Matrix4();
			r.M = new float[16];
			for (int col = 0; col < 4; col++)
				for (int row = 0; row < 4; row++)
					for (int k = 0; k < 4; k++)
						r.M[col * 4 + row] += a.M[k * 4 + row] * b.M[col * 4 + k];
			return r;
		}
	}

	public static class FMath
	{
		public const float PI = (float)Math.PI;

		public static float Abs(float x) { return Math.Abs(x); }
		public static float Sin(float x) { return (float)Math.Sin(x); }
		public static float Radians(float degrees) { return degrees * PI / 180.0f; }
	}
}
