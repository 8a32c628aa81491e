// A stand-in for the Unity engine, not the engine itself: the screen and the one camera.
namespace UnityEngine
{
	public static class Screen
	{
		/// <summary>Pixels; the host sets them.</summary>
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 800;
	}

	/// <summary>
	/// Orthographic, 10 world units from the middle to the top, at (0, 0, -10) looking along +z,
	/// far clip plane 30; its width follows the screen's ratio. Pixels have y up.
	/// </summary>
	public sealed class Camera
	{
		const float size = 10, z = -10;

		public static Camera main { get; } = new Camera();

		static float halfWidth { get { return size * Screen.width / Screen.height; } }

		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 origin = new Vector3((position.x / Screen.width * 2 - 1) * halfWidth, (position.y / Screen.height * 2 - 1) * size, z);
			return new Ray { origin = origin, direction = new Vector3(0, 0, 1) };
		}

		/// <summary>The pixel of a point in the world, and in z its distance before the camera.</summary>
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			return new Vector3((position.x / halfWidth + 1) / 2 * Screen.width, (position.y / size + 1) / 2 * Screen.height, position.z - z);
		}
	}
}
