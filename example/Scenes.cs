// The host's part: the scenes "Menu" and "Level1", built in code with only the objects that the
// scripts look up, move or hit. Materials are blank placeholders named like the scripts' fields.
using System.Reflection;
using UnityEngine;

public static class Scenes
{
	public static void Build(string name)
	{
		if (name == "Menu") BuildMenu();
		if (name == "Level1") BuildLevel1();
	}

	static void BuildMenu()
	{
		GameObject menuObject = new GameObject("Menu");
		Menu menu = menuObject.AddComponent<Menu>();
		menuObject.AddComponent<AudioSource>();
		Placeholders(menu);
		menu.startButton = Button("Start", 0, 2, 0, menu.start, 6);
		menu.hsButton = Button("HighScore", 0, -1, 0, menu.highScore, 6);
		menu.quitButton = Button("Quit", 0, -4, 0, menu.quit, 6);
		menu.backButton = Button("Back", 0, 30, 0, menu.back, 6);
		menu.backButton.renderer.enabled = false;
		menu.name1 = Text("name1", -3, 4.5f, 0, false);
		menu.name2 = Text("name2", -3, 3, 0, false);
		menu.name3 = Text("name3", -3, 1.5f, 0, false);
		menu.name4 = Text("name4", -3, 0, 0, false);
		menu.name5 = Text("name5", -3, -1.5f, 0, false);
	}

	static void BuildLevel1()
	{
		int dak = LayerMask.NameToLayer("dak"), wall = LayerMask.NameToLayer("wall"), prop = LayerMask.NameToLayer("object");
		GameObject ball = Add("Player", -8, -4.18f, 0);
		Player player = ball.AddComponent<Player>();
		Placeholders(player);
		ball.AddComponent<Rigidbody>();
		Box(ball, 1, 1, 1);
		Draw(ball, player.ren1);
		ball.AddComponent<AudioSource>();
		// Its top at -4.68, so that the ball rests at -4.18; when the first layout spawns, its end
		// meets the layout's first roof.
		Piece(Add("Dak", 3.3f, -7.8f, 0), dak, 72, 6.24f, 4);
		Box(Add("Plane", 0, 0, -5), 100, 20, 0.1f);
		player.scoreText = Text("Score", -16.8f, 8.5f, -8, true);
		GameObject pause = Button("Pause", 15.5f, 8.5f, -8, new Material("pause"), 2);
		player.restart = Button("Restart", -5, -3, 30, player.restart1, 4);
		player.quit = Button("Quit", 5, -3, 30, player.quit1, 4);
		player.resume = Button("Resume", 0, 3, 30, player.resume1, 4);
		player.fx = Button("FX", 9.5f, 8.5f, 30, player.fx1, 2);
		player.muziek = Button("Muziek", 12.5f, 8.5f, 30, player.muziek1, 2);
		player.skip = Button("Skip", 0, -6, 35, player.skip1, 4);
		player.bord = Add("Bord", 0, 1, -7);
		Draw(player.bord, new Material("bord")).enabled = false;
		player.currentScoreText = Text("CurrentScore", 0, 5, -8, false);
		player.highScoreText = Text("HighScoreText", 0, 3.5f, -8, false);
		player.place = Text("Place", 6, 5, -8, false);
		Sound<Sound1>("Sound1");
		Sound<Sound2>("Sound2");
		Sound<Sound3>("Sound3");
		Sound<Muziek>("Music");

		// Prefabs, outside the running scene: roofs with tops at -4.68 like the starting roof's,
		// each as wide as its layouts place it, starting where its filler stands in the gap before
		// it; and props that reach a ball resting on a roof.
		Levelgenerator generator = new GameObject("Levelgenerator").AddComponent<Levelgenerator>();
		generator.dak1 = Piece(Engine.Prefab("dak1"), dak, 72, 6.24f, 4);
		generator.dak2 = Piece(Engine.Prefab("dak2"), dak, 47.4f, 6.24f, 4);
		generator.dak3 = Piece(Engine.Prefab("dak3"), dak, 26.7f, 6.24f, 4);
		generator.cube = Piece(Engine.Prefab("cube"), wall, 8, 2, 4);
		generator.schoorsteen1 = Piece(Engine.Prefab("schoorsteen1"), prop, 1.5f, 7, 2);
		generator.schoorsteen2 = Piece(Engine.Prefab("schoorsteen2"), prop, 1.5f, 4, 2);
		generator.schoorsteen3 = Piece(Engine.Prefab("schoorsteen3"), prop, 1.5f, 4, 2);
		generator.ventilator = Piece(Engine.Prefab("ventilator"), prop, 2, 2, 2);
		generator.ventkap = Piece(Engine.Prefab("ventkap"), prop, 1.5f, 2, 2);
		generator.ventkap2 = Piece(Engine.Prefab("ventkap2"), prop, 1.5f, 2, 2);
		generator.zon = Piece(Engine.Prefab("zon"), prop, 2, 4, 2);

		GameObject bird = Add("Vogel", 20, 6, 5);
		Vogel vogel = bird.AddComponent<Vogel>();
		Placeholders(vogel);
		Draw(bird, vogel.v1);

		Screensize screensize = new GameObject("Screensize").AddComponent<Screensize>();
		screensize.score = player.scoreText.gameObject;
		screensize.pause = pause;
		screensize.muziek = player.muziek;
		screensize.fx = player.fx;
	}

	static GameObject Add(string name, float x, float y, float z)
	{
		GameObject go = new GameObject(name);
		go.transform.position = new Vector3(x, y, z);
		return go;
	}

	static void Box(GameObject go, float width, float height, float depth)
	{
		go.AddComponent<Collider>().size = new Vector3(width, height, depth);
	}

	static Renderer Draw(GameObject go, Material material)
	{
		Renderer renderer = go.AddComponent<Renderer>();
		renderer.material = material;
		return renderer;
	}

	static GameObject Button(string name, float x, float y, float z, Material material, float width)
	{
		GameObject button = Add(name, x, y, z);
		Box(button, width, 2, 0.1f);
		Draw(button, material);
		return button;
	}

	static TextMesh Text(string name, float x, float y, float z, bool shown)
	{
		GameObject go = Add(name, x, y, z);
		go.AddComponent<Renderer>().enabled = shown;
		return go.AddComponent<TextMesh>();
	}

	/// <summary>A scrolling piece: the Object script, a box and a placeholder named like the object.</summary>
	static GameObject Piece(GameObject go, int layer, float width, float height, float depth)
	{
		go.layer = layer;
		go.AddComponent<Object>();
		Box(go, width, height, depth);
		Draw(go, new Material(go.name));
		return go;
	}

	static void Sound<T>(string name) where T : MonoBehaviour, new()
	{
		GameObject go = new GameObject(name);
		go.AddComponent<T>();
		go.AddComponent<AudioSource>();
	}

	static void Placeholders(MonoBehaviour script)
	{
		foreach (FieldInfo field in script.GetType().GetFields())
			if (field.FieldType == typeof(Material)) field.SetValue(script, new Material(field.Name));
	}
}
