// A stand-in for the Unity engine, not the engine itself: objects and the components they hold.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>
		/// Copies a GameObject and its components into the running scene. As in Unity, a script
		/// keeps its public fields and loses the rest, and a reference to the original or one of
		/// its components points at the copy's own.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject from = (GameObject)original;
			GameObject copy = new GameObject(from.name + "(Clone)") { layer = from.layer };
			foreach (Component c in from.components.Skip(1)) copy.Join((Component)Activator.CreateInstance(c.GetType()));
			for (int i = 0; i < from.components.Count; i++)
			{
				for (Type t = from.components[i].GetType(); t != typeof(Component); t = t.BaseType)
				{
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (f.IsDefined(typeof(NonSerializedAttribute)) || !f.IsPublic && t.Assembly != typeof(Object).Assembly) continue;
						object value = f.GetValue(from.components[i]);
						if (value == from) value = copy;
						else if (value is Component part && part.gameObject == from) value = copy.components[from.components.IndexOf(part)];
						f.SetValue(copy.components[i], value);
					}
				}
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		/// <summary>Removes a GameObject from the running scene at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			Engine.destroyed.Add((GameObject)obj);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public int layer { get; set; }

		/// <summary>A new object joins the running scene.</summary>
		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			Join(component);
			return component;
		}

		internal void Join(Component component)
		{
			component.gameObject = this;
			components.Add(component);
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
	}

	public class Behaviour : Component
	{
	}

	/// <summary>The engine calls Start, Update, OnGUI and OnCollisionEnter by name.</summary>
	public class MonoBehaviour : Behaviour
	{
		[NonSerialized] internal bool started;
	}
}
