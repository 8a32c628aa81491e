// A stand-in for the Unity engine, not the engine itself: its value types.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float this[int index]
		{
			get { return index == 0 ? x : index == 1 ? y : z; }
			set { if (index == 0) x = value; else if (index == 1) y = value; else z = value; }
		}
	}

	public struct Quaternion
	{
		public float x;
		public float y;
		public float z;
		public float w;

		/// <summary>A rotation of euler.z degrees about z, then euler.x about x, then euler.y about y.</summary>
		public static Quaternion Euler(Vector3 euler)
		{
			double h = Math.PI / 360;
			double sx = Math.Sin(euler.x * h), cx = Math.Cos(euler.x * h);
			double sy = Math.Sin(euler.y * h), cy = Math.Cos(euler.y * h);
			double sz = Math.Sin(euler.z * h), cz = Math.Cos(euler.z * h);
			return new Quaternion
			{
				x = (float)(cy * sx * cz + sy * cx * sz),
				y = (float)(sy * cx * cz - cy * sx * sz),
				z = (float)(cy * cx * sz - sy * sx * cz),
				w = (float)(cy * cx * cz + sy * sx * sz)
			};
		}
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;
	}

	public struct RaycastHit
	{
		public Transform transform { get; internal set; }
	}

	/// <summary>GUI pixels: x from the left, y down from the top.</summary>
	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public enum KeyCode
	{
		Escape = 27
	}
}
