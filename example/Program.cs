/*
 * Builds a small scene of named GameObjects with the game's components wired to one another, then
 * drives it from text lines. Main prints what Run returns for each line of standard input. Run
 * either sends one named message to one object or broadcasts Update, and reports the car's
 * transform and the game object's GUIText.
 */
using MadLevelManager;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Scene();
		for (string line; (line = System.Console.ReadLine()) != null; ) System.Console.WriteLine(Run(line));
	}

	public static void Scene()
	{
		// GameObject.all is static, so clearing it lets Scene rebuild from nothing before each
		// test.
		GameObject.all.Clear();
		Time.deltaTime = 0.02f;
		MadLevel.levels = new[] { "Level 1", "Level 2" };
		MadLevel.LoadLevelByName("Level 1");
		// Find takes the first object with a given name, so these names must stay unique.
		foreach (string name in "menu quit car camera buttons game coin finish obstacle result next star1 star2 star3".Split(' ')) new GameObject(name);
		MenuController menu = Add<MenuController>("menu");
		menu.quitPanel = Find("quit");
		menu.menuPanel = menu.gameObject;
		menu.googleAnalytics = Add<GoogleAnalyticsV3>("menu");
		menu.quitPanel.SetActive(false);
		Botones_Edy buttons = Add<Botones_Edy>("buttons");
		buttons.m_Car = Add<CarControl>("car");
		Add<Rigidbody>("car");
		Add<Collider>("car");
		buttons.MainCamera = Add<CameraControl>("camera");
		Find("game").tag = "GameController";
		Add<GameController>("game").tiempoGUI = Add<GUIText>("game");
		Add<DestroyByContact>("coin").scoreValue = 10;
		Add<LevelFinish>("finish");
		Add<obstaculos>("obstacle");
		ResultManager result = Add<ResultManager>("result");
		result.resultBox = result.gameObject;
		result.nextButton = Find("next");
		result.stars = new[] { Find("star1"), Find("star2"), Find("star3") };
		result.resultBox.SetActive(false);
		Send("Awake");
		Send("Start");
	}

	public static GameObject Find(string name) { return GameObject.all.Find(g => g.name == name); }

	static T Add<T>(string name) where T : Component, new() { return Find(name).AddComponent<T>(); }

	/// <summary>
	/// Iterates a copy, so an object destroyed during the message does not break the loop.
	/// </summary>
	static void Send(string message) { foreach (GameObject g in GameObject.all.ToArray()) g.SendMessage(message); }

	public static string Run(string line)
	{
		string[] words = line.Split(' ');
		Transform car = Find("car").transform;
		Input.pressed = line == "escape" ? KeyCode.Escape : KeyCode.None;
		// Two words such as "coin OnTriggerEnter" call that method on the coin, passing the car's
		// Collider when the method takes one argument.
		if (words.Length == 2) Find(words[0]).SendMessage(words[1], car.gameObject.GetComponent<Collider>());
		else Send("Update");
		return "car " + car.position + " " + car.localEulerAngles + ", " + Find("game").GetComponent<GUIText>().text;
	}
}
