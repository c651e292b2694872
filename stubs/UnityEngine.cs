// A stand-in for the Unity engine, which hosts the game and is not rebuilt here: only the members
// that the game's scripts call. Gizmos prints each shape, having no screen to draw on.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3( float x, float y, float z )
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3( 0, 0, 0 ); } }
		public static Vector3 one { get { return new Vector3( 1, 1, 1 ); } }

		public float magnitude { get { return MathF.Sqrt( x * x + y * y + z * z ); } }

		public static Vector3 operator +( Vector3 a, Vector3 b ) { return new Vector3( a.x + b.x, a.y + b.y, a.z + b.z ); }
		public static Vector3 operator -( Vector3 a, Vector3 b ) { return new Vector3( a.x - b.x, a.y - b.y, a.z - b.z ); }
		public static Vector3 operator *( Vector3 a, float d ) { return new Vector3( a.x * d, a.y * d, a.z * d ); }

		public static Vector3 Cross( Vector3 a, Vector3 b )
		{
			return new Vector3( a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x );
		}

		public override string ToString() { return $"({x:F2}, {y:F2}, {z:F2})"; }
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion( float x, float y, float z, float w )
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity { get { return new Quaternion( 0, 0, 0, 1 ); } }

		public static Quaternion operator *( Quaternion a, Quaternion b )
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z );
		}

		// v' = v + 2w (q x v) + 2 q x (q x v), with q the vector part.
		public static Vector3 operator *( Quaternion q, Vector3 v )
		{
			Vector3 u = new Vector3( q.x, q.y, q.z );
			Vector3 t = Vector3.Cross( u, v ) * 2f;
			return v + t * q.w + Vector3.Cross( u, t );
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public static Color magenta { get { return new Color { r = 1, b = 1, a = 1 }; } }
		public static Color green { get { return new Color { g = 1, a = 1 }; } }
		public static Color blue { get { return new Color { b = 1, a = 1 }; } }

		public override string ToString() { return $"RGBA({r:F3}, {g:F3}, {b:F3}, {a:F3})"; }
	}

	public struct Color32
	{
		public byte r, g, b, a;
	}

	/// <summary>
	/// Kept as the translation, rotation and scale that it applies to a point.
	/// </summary>
	public struct Matrix4x4
	{
		private Vector3 position;
		private Quaternion rotation;
		private Vector3 scale;

		public static Matrix4x4 TRS( Vector3 position, Quaternion rotation, Vector3 scale )
		{
			return new Matrix4x4 { position = position, rotation = rotation, scale = scale };
		}

		public Vector3 MultiplyPoint( Vector3 point )
		{
			return rotation * new Vector3( point.x * scale.x, point.y * scale.y, point.z * scale.z ) + position;
		}
	}

	public class Transform
	{
		public Vector3 position = Vector3.zero;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Matrix4x4 localToWorldMatrix { get { return Matrix4x4.TRS( position, rotation, localScale ); } }
	}

	public class MonoBehaviour
	{
		public Transform transform { get; } = new Transform();

		/// <summary>
		/// Calls this component's method of that name, private ones too; a component without one ignores it.
		/// </summary>
		public void SendMessage( string methodName )
		{
			MethodInfo method = GetType().GetMethod( methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic );
			method?.Invoke( this, null );
		}
	}

	public static class Gizmos
	{
		public static Matrix4x4 matrix = Matrix4x4.TRS( Vector3.zero, Quaternion.identity, Vector3.one );
		public static Color color = new Color { r = 1, g = 1, b = 1, a = 1 };

		public static void DrawCube( Vector3 center, Vector3 size )
		{
			Console.WriteLine( $"Cube at {matrix.MultiplyPoint( center )} size {size} {color}" );
		}

		public static void DrawSphere( Vector3 center, float radius )
		{
			Console.WriteLine( $"Sphere at {matrix.MultiplyPoint( center )} radius {radius:F2} {color}" );
		}
	}

	/// <summary>
	/// Kept in memory for the run.
	/// </summary>
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static void SetInt( string key, int value ) { ints[key] = value; }

		public static int GetInt( string key, int defaultValue )
		{
			return ints.TryGetValue( key, out int value ) ? value : defaultValue;
		}
	}
}
