// A plain stand-in for the game engine: vectors, rotations and colours, computed with System.Numerics.
using System;
using N = System.Numerics;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		internal Vector3(N.Vector3 v) : this(v.X, v.Y, v.Z)
		{
		}

		internal N.Vector3 num
		{
			get { return new N.Vector3(x, y, z); }
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.num + b.num);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.num - b.num);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.num * d);
		}

		/// <summary>
		/// t is clamped to 0..1, as in the engine.
		/// </summary>
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			return new Vector3(N.Vector3.Lerp(a.num, b.num, Math.Clamp(t, 0, 1)));
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			return N.Vector3.Distance(a.num, b.num);
		}
	}

	public struct Quaternion
	{
		internal N.Quaternion q;

		public static Quaternion identity
		{
			get { return new Quaternion { q = N.Quaternion.Identity }; }
		}

		/// <summary>
		/// t is clamped to 0..1, as in the engine.
		/// </summary>
		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			return new Quaternion { q = N.Quaternion.Slerp(a.q, b.q, Math.Clamp(t, 0, 1)) };
		}

		/// <summary>
		/// The rotation that turns the z axis toward forward, keeping the y axis up; a zero
		/// forward gives the identity.
		/// </summary>
		public static Quaternion LookRotation(Vector3 forward)
		{
			if (forward.num == N.Vector3.Zero)
				return identity;
			N.Vector3 f = N.Vector3.Normalize(forward.num);
			N.Vector3 r = N.Vector3.Normalize(N.Vector3.Cross(N.Vector3.UnitY, f));
			N.Vector3 u = N.Vector3.Cross(f, r);
			N.Matrix4x4 m = new N.Matrix4x4(r.X, r.Y, r.Z, 0, u.X, u.Y, u.Z, 0, f.X, f.Y, f.Z, 0, 0, 0, 0, 1);
			return new Quaternion { q = N.Quaternion.CreateFromRotationMatrix(m) };
		}

		public static Vector3 operator *(Quaternion rotation, Vector3 point)
		{
			return new Vector3(N.Vector3.Transform(point.num, rotation.q));
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}
}
