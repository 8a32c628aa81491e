// A stand-in for the Unity engine, not the engine itself: input, time, the GUI button and the
// on-screen keyboard. The host feeds the input each frame through Engine.
namespace UnityEngine
{
	public enum TouchScreenKeyboardType
	{
		URL = 3
	}

	public static class Input
	{
		internal static bool down, up, escape;

		/// <summary>Pixels, y up from the bottom.</summary>
		public static Vector3 mousePosition { get; internal set; }

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && down;
		}

		public static bool GetMouseButtonUp(int button)
		{
			return button == 0 && up;
		}

		public static bool GetKey(KeyCode key)
		{
			return key == KeyCode.Escape && escape;
		}
	}

	public static class Time
	{
		public static float timeScale { get; set; } = 1;

		/// <summary>Each frame is 1/60 s, scaled.</summary>
		public static float deltaTime { get { return timeScale / 60; } }
	}

	public static class GUI
	{
		/// <summary>Draws nothing; true in the frame in which a release lands inside the rect.</summary>
		public static bool Button(Rect position, string text)
		{
			float x = Input.mousePosition.x, y = Screen.height - Input.mousePosition.y;
			return Input.up && x >= position.x && x <= position.x + position.width && y >= position.y && y <= position.y + position.height;
		}
	}

	public sealed class TouchScreenKeyboard
	{
		/// <summary>The keyboard that is open on the screen, which the host's typing goes to.</summary>
		internal static TouchScreenKeyboard open;

		public string text { get; set; }
		public bool done { get; internal set; }

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType)
		{
			open = new TouchScreenKeyboard { text = text };
			return open;
		}
	}
}
