// A stand-in for the Unity engine, not part of Unity's own API: the calls with which the host
// drives it, and the frame loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<GameObject> destroyed = new List<GameObject>();
		internal static string level;
		static Action<string> buildScene;
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>The objects of the running scene.</summary>
		public static IEnumerable<GameObject> Scene { get { return scene; } }

		/// <summary>Set by Application.Quit.</summary>
		public static bool quitting { get; internal set; }

		/// <summary>Starts the engine afresh: PlayerPrefs kept in the file (none where null), and the host's builder of scenes by name.</summary>
		public static void Start(string prefsFile, Action<string> sceneBuilder)
		{
			quitting = false;
			PlayerPrefs.KeepIn(prefsFile);
			buildScene = sceneBuilder;
		}

		/// <summary>Empties the running scene and has the host build the scene of that name.</summary>
		public static void Load(string name)
		{
			scene.Clear();
			buildScene(name);
		}

		/// <summary>A GameObject kept outside the running scene, as a prefab, for Instantiate to copy.</summary>
		public static GameObject Prefab(string name)
		{
			GameObject prefab = new GameObject(name);
			scene.Remove(prefab);
			return prefab;
		}

		/// <summary>The first mouse button goes down in the next frame, at this pixel (y up).</summary>
		public static void Press(Vector3 pixel)
		{
			Input.down = true;
			Input.mousePosition = pixel;
		}

		/// <summary>The first mouse button comes up in the next frame, at this pixel (y up).</summary>
		public static void Release(Vector3 pixel)
		{
			Input.up = true;
			Input.mousePosition = pixel;
		}

		/// <summary>Escape is held in the next frame.</summary>
		public static void HoldEscape()
		{
			Input.escape = true;
		}

		/// <summary>The open on-screen keyboard gets the text and is done; false where none is open.</summary>
		public static bool Type(string text)
		{
			TouchScreenKeyboard keyboard = TouchScreenKeyboard.open;
			if (keyboard == null) return false;
			keyboard.text = text;
			keyboard.done = true;
			TouchScreenKeyboard.open = null;
			return true;
		}

		/// <summary>
		/// One frame: Start on each behaviour not started yet, Update on each, physics, OnGUI; then
		/// destroyed objects go, a level asked for is loaded and the frame's input clears.
		/// Objects made during the frame start in the next.
		/// </summary>
		public static void Frame()
		{
			List<MonoBehaviour> behaviours = Behaviours(scene);
			foreach (MonoBehaviour behaviour in behaviours.Where(b => !b.started))
			{
				behaviour.started = true;
				Call(behaviour, "Start");
			}
			foreach (MonoBehaviour behaviour in behaviours) Call(behaviour, "Update");
			Physics.Step();
			foreach (MonoBehaviour behaviour in behaviours) Call(behaviour, "OnGUI");
			scene.RemoveAll(destroyed.Contains);
			destroyed.Clear();
			if (level != null)
			{
				string name = level;
				level = null;
				Load(name);
			}
			Input.down = Input.up = Input.escape = false;
		}

		internal static void Send(GameObject target, string message, object argument)
		{
			foreach (MonoBehaviour behaviour in Behaviours(new[] { target })) Call(behaviour, message, argument);
		}

		static List<MonoBehaviour> Behaviours(IEnumerable<GameObject> objects)
		{
			return objects.SelectMany(go => go.components.OfType<MonoBehaviour>()).ToList();
		}

		/// <summary>Calls the method of that name, private ones included, where the behaviour has it; each type's method is looked up once.</summary>
		static void Call(MonoBehaviour behaviour, string method, params object[] arguments)
		{
			(Type, string) key = (behaviour.GetType(), method);
			if (!methods.TryGetValue(key, out MethodInfo info))
				methods[key] = info = key.Item1.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (info != null) info.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, arguments, null);
		}
	}
}
