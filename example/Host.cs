// The host's part, which Unity plays in the game: it starts the engine's stand-in
// (stubs/UnityEngine) at the Menu scene, runs frames and takes a player's taps as commands, one a
// line on standard input.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Host
{
	static bool loaded;

	/// <summary>PlayerPrefs are kept in the file that the first argument names, else in the user's local application data.</summary>
	public static void Main(string[] args)
	{
		string prefs = args.Length > 0 ? args[0] : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "dakspel", "playerprefs.txt");
		Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(prefs)));
		Start(prefs);
		string line;
		while (!Engine.quitting && (line = Console.ReadLine()) != null) Do(line);
	}

	/// <summary>Loads the Menu scene and runs one frame; PlayerPrefs are kept in the file, none where it is null.</summary>
	public static void Start(string prefsFile)
	{
		Engine.Start(prefsFile, name =>
		{
			Console.WriteLine("loaded " + name);
			Scenes.Build(name);
			loaded = true;
		});
		Engine.Load("Menu");
		Frames(1);
	}

	/// <summary>Runs one command, with the frames it needs.</summary>
	public static void Do(string command)
	{
		string[] words = command.Trim().Split(' ', 2);
		string rest = words.Length > 1 ? words[1].Trim() : "";
		switch (words[0])
		{
			case "tap":
			case "down":
			case "up":
				Vector3? pixel = Pixel(rest);
				if (pixel == null) return;
				if (words[0] != "up") Engine.Press(pixel.Value);
				if (words[0] == "tap") Frames(1);
				if (words[0] != "down") Engine.Release(pixel.Value);
				Frames(1);
				break;
			case "key" when rest == "escape":
				Engine.HoldEscape();
				Frames(1);
				break;
			case "wait":
				Frames((int)Math.Round(float.Parse(rest, CultureInfo.InvariantCulture) * 60));
				break;
			case "type":
				if (!Engine.Type(rest)) Console.WriteLine("no keyboard is open");
				Frames(1);
				break;
			case "screen":
				string[] size = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
				Screen.width = int.Parse(size[0]);
				Screen.height = int.Parse(size[1]);
				break;
			case "show":
				Show();
				break;
			default:
				Console.WriteLine("unknown command: " + command);
				break;
		}
	}

	/// <summary>Runs that many frames, and the first frame of a scene loaded in the last, as the player sees a scene only after it.</summary>
	static void Frames(int count)
	{
		for (int i = 0; (i < count || loaded) && !Engine.quitting; i++)
		{
			loaded = false;
			Engine.Frame();
			if (Engine.quitting) Console.WriteLine("quit");
		}
	}

	/// <summary>"X Y" in pixels, y up, or the pixel of the named object's centre.</summary>
	static Vector3? Pixel(string target)
	{
		string[] xy = target.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (xy.Length == 2 && float.TryParse(xy[0], NumberStyles.Float, CultureInfo.InvariantCulture, out float x) && float.TryParse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
			return new Vector3(x, y, 0);
		GameObject found = Engine.Scene.FirstOrDefault(go => go.name == target);
		if (found != null) return Camera.main.WorldToScreenPoint(found.transform.position);
		Console.WriteLine("no object named " + target);
		return null;
	}

	/// <summary>Prints each object whose renderer is on and that lies inside the camera's view.</summary>
	static void Show()
	{
		foreach (GameObject go in Engine.Scene)
		{
			Vector3 seen = Camera.main.WorldToScreenPoint(go.transform.position);
			if (go.renderer == null || !go.renderer.enabled || seen.x < 0 || seen.x > Screen.width || seen.y < 0 || seen.y > Screen.height || seen.z <= 0 || seen.z >= 30) continue;
			Vector3 p = go.transform.position;
			TextMesh text = go.GetComponent<TextMesh>();
			Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} ({1:0.##}, {2:0.##}, {3:0.##})", go.name, p.x, p.y, p.z)
				+ (go.renderer.material != null ? " " + go.renderer.material.name : "") + (text != null ? " \"" + text.text + "\"" : ""));
		}
	}
}
