// The start: does Unity's part for the game's three levels, on a 480 x 800 screen, in a console.
using System;
using UnityEngine;

public class Host {
	const float Step = 0.02f;
	public static int Level;
	public static Publi Promo;
	public static GameManager Game;

	/// <summary>
	/// Main shows the splash with no input until a level change is asked for, then runs one step
	/// per console line until input ends or Quit is called.
	/// </summary>
	public static void Main() {
		Load(0);
		while (Level == 0) Frame();
		string line;
		while (!Application.quitCalled && (line = Console.ReadLine()) != null) Read(line);
	}

	public static void Load(int level) {
		Console.WriteLine("Level " + level);
		// Level is what Read branches on, so it must be set before any line is handled.
		Level = level;
		// A pending request is cleared before the new level's Start runs, so Frame does not load
		// the same level again.
		Application.levelAsked = -1;
		// The new level's objects replace the old ones completely, so frames and raycasts see only
		// what is built below.
		GameObject.all.Clear();
		if (level == 0) {
			GameObject splash = new GameObject("Splash");
			splash.AddComponent<Renderer>();
			splash.AddComponent<Fade>().CargaNivel = 1;
		} else if (level == 1) {
			Promo = new GameObject("Publi").AddComponent<Publi>();
		} else {
			Camera.main = new GameObject("Main Camera").AddComponent<Camera>();
			Game = new GameObject("GameManager").AddComponent<GameManager>();
			Game.CartaNum = new GameObject("CartaNum");
			Game.CartaNum.AddComponent<TextMesh>();
			Game.CartaFondo = new GameObject("CartaFondo");
			Game.CartaFondo.AddComponent<Renderer>();
			Game.Cartas = new Texture2D[35];
			for (int i = 0; i < Game.Cartas.Length; i++) Game.Cartas[i] = new Texture2D();
			new GameObject("AdvertisementManager").AddComponent<AdvertisementManager>();
			// The rectangles are in screen pixels on the 480 x 800 screen; Pquit is the 80 x 80
			// corner at the largest x and y.
			Target("Lanzador", 140, 300, 340, 500);
			Target("Pquit", 400, 720, 480, 800);
		}
		// Start is sent only once every object of the level exists.
		foreach (GameObject g in GameObject.all) g.SendMessage("Start");
	}

	static void Target(string name, float xMin, float yMin, float xMax, float yMax) {
		Collider c = new GameObject(name).AddComponent<Collider>();
		c.xMin = xMin; c.yMin = yMin; c.xMax = xMax; c.yMax = yMax;
	}

	public static void Frame() {
		Time.deltaTime = Step;
		foreach (GameObject g in GameObject.all) g.SendMessage("Update");
		// The load waits until every Update has run, because clearing GameObject.all inside the
		// foreach would make the enumerator throw.
		if (Application.levelAsked >= 0) Load(Application.levelAsked);
	}

	/// <summary>
	/// This gives null until something sets the TextMesh's text.
	/// </summary>
	public static string Card() { return Game.CartaNum.GetComponent<TextMesh>().text; }

	public static void Run(float seconds) {
		// Run(20) is about 1000 frames of 0.02 s; the loop stops early once Quit has been called.
		for (float t = 0; t < seconds && !Application.quitCalled; t += Step) Frame();
	}

	public static void Read(string line) {
		string[] p = line.Split(' ');
		// Continue and Play only request a level, and Level is still 1 at the next test, so the
		// else branch's Frame is what loads the new level.
		if (Level == 1 && line == "continue") Promo.Continue();
		if (Level == 1 && line == "play") Promo.Play();
		// A line of two integers is a tap: the button is down for one frame, then 20 seconds of
		// frames pass before the card is printed. int.Parse throws on other text.
		if (Level == 2 && p.Length == 2) {
			Input.mousePosition.x = int.Parse(p[0]);
			Input.mousePosition.y = int.Parse(p[1]);
			Input.mouseDown = true;
			Frame();
			Input.mouseDown = false;
			Run(20);
			Console.WriteLine("Card: " + Card());
		} else {
			Frame();
		}
	}
}
