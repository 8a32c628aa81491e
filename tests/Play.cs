using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts keep static state (Player.paused, Sound1.hit, PlayerPrefs): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the example on a first start (no saved settings) and plays it through its commands.</summary>
public abstract class Play
{
	readonly StringWriter output = new StringWriter();

	protected Play()
	{
		Console.SetOut(output);
		PlayerPrefs.DeleteAll();
		Sound1.hit = Sound2.hit = Sound3.hit = false;
		Screen.width = 1280;
		Screen.height = 800;
		Host.Start(null);
	}

	protected static void Do(params string[] commands)
	{
		foreach (string command in commands) Host.Do(command);
	}

	/// <summary>One frame.</summary>
	protected static void Frame()
	{
		Host.Do("wait 0.0167");
	}

	/// <summary>The renderer's materials over that many frames, each change once.</summary>
	protected static string Frames(Renderer renderer, int count)
	{
		string frames = "";
		for (int i = 0; i < count; i++)
		{
			Frame();
			if (!frames.EndsWith(renderer.material.name)) frames += " " + renderer.material.name;
		}
		return frames.Trim();
	}

	protected static GameObject Find(string name)
	{
		return Engine.Scene.FirstOrDefault(go => go.name == name);
	}

	protected static T Script<T>() where T : MonoBehaviour
	{
		return Engine.Scene.Select(go => go.GetComponent<T>()).First(script => script != null);
	}

	protected static string Text(string name)
	{
		return Find(name).GetComponent<TextMesh>().text;
	}

	protected static Vector3 At(string name)
	{
		return Find(name).transform.position;
	}

	/// <summary>How many lines the game has printed that read so.</summary>
	protected int Printed(string line)
	{
		return output.ToString().Split('\n').Count(printed => printed.TrimEnd() == line);
	}

	/// <summary>A top five of 50, 40, 30, 20 and 10 by A to E.</summary>
	protected static void SaveTable()
	{
		for (int i = 1; i <= 5; i++)
		{
			PlayerPrefs.SetInt("Score" + i + "I", 60 - 10 * i);
			PlayerPrefs.SetString("Score" + i, (char)('A' + i - 1) + "   " + (60 - 10 * i));
		}
	}
}
