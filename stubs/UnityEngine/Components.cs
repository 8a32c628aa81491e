// A stand-in for the Unity engine, not the engine itself: the built-in components.
using System;

namespace UnityEngine
{
	public sealed class Transform : Component
	{
		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; }
	}

	public sealed class Renderer : Component
	{
		public Material material { get; set; }
		public bool enabled { get; set; } = true;
	}

	/// <summary>A blank placeholder: it has a name and nothing to draw.</summary>
	public sealed class Material : Object
	{
		public Material(string name)
		{
			this.name = name;
		}
	}

	public sealed class TextMesh : Component
	{
		public string text { get; set; }
	}

	public sealed class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public bool isKinematic { get; set; }
	}

	/// <summary>Its speaker is standard output: a line "play NAME" or "stop NAME".</summary>
	public sealed class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
			Console.WriteLine("play " + name);
		}

		public void Stop()
		{
			isPlaying = false;
			Console.WriteLine("stop " + name);
		}
	}

	/// <summary>A box of the given size around its object's position.</summary>
	public sealed class Collider : Component
	{
		public Vector3 size;

		/// <summary>How far the two boxes overlap along each axis; below zero, how far apart they are.</summary>
		internal Vector3 Overlap(Vector3 position, Collider other)
		{
			Vector3 overlap = new Vector3();
			for (int i = 0; i < 3; i++) overlap[i] = (size[i] + other.size[i]) / 2 - Math.Abs(position[i] - other.transform.position[i]);
			return overlap;
		}
	}

	public sealed class Collision
	{
		public Collider collider { get; private set; }

		internal Collision(Collider collider)
		{
			this.collider = collider;
		}
	}
}
