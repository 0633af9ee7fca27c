// Plays the engine's part: builds what the scenes would hold, runs frames and presses the player's buttons.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	static Dictionary<string, Button> buttons;
	static List<GameObject> shown;

	public static void SetBuildScenes() => Application.scenes = new[] { "Splash", "MainMenu", "VehicleSelection", "LevelSelection" };

	public static float PlaySplash()
	{
		// Loads before the script is added, because loading clears the engine's script list and
		// would drop it.
		Application.LoadLevel("Splash");
		new GameObject("Splash").AddComponent<SplashScreen>();
		// A zero step runs Start without moving the clock; then 1/64 s steps, exact in binary, run
		// until the scene leaves index 0 or 10 s pass.
		Engine.Frame(0);
		var start = Engine.time;
		while (Application.loadedLevel == 0 && Engine.time < start + 10)
			Engine.Frame(1 / 64f);
		return Engine.time - start;
	}

	public static void LoadVehicleSelection(string[] names)
	{
		Application.LoadLevel("VehicleSelection");
		var script = new GameObject("VehicleSelection").AddComponent<VehicleSelectionScript>();
		shown = new List<GameObject>();
		// Names give the order; only the first vehicle and its details start active.
		script.VehicleParent = Parent(names, "");
		script.VehicleDetailsParent = Parent(names, " details");
		var handlers = new Dictionary<string, Action>
		{
			["left"] = script.onLeftButtonPressed,
			["right"] = script.onRightButtonPressed,
			["select"] = script.OnSelectButtonPressed,
			["back"] = script.OnBackButtonPressed,
		};
		buttons = new Dictionary<string, Button>();
		foreach (var handler in handlers)
		{
			var button = new GameObject(handler.Key).AddComponent<Button>();
			button.onClick.AddListener(handler.Value);
			buttons[handler.Key] = button;
			shown.Add(button.gameObject);
		}
		// Set before the first frame, which runs the script's Start.
		script.leftButton = buttons["left"].gameObject;
		script.rightButton = buttons["right"].gameObject;
		Engine.Frame(1 / 64f);
	}

	static GameObject Parent(string[] names, string suffix)
	{
		var parent = new GameObject("parent");
		for (int i = 0; i < names.Length; i++)
		{
			var child = new GameObject(names[i] + suffix);
			child.SetActive(i == 0);
			child.transform.SetParent(parent.transform);
			shown.Add(child);
		}
		return parent;
	}

	public static string Shown() => string.Join(", ", shown.Where(thing => thing.activeSelf).Select(thing => thing.name));

	public static bool Press(string name)
	{
		// A hidden button counts as not on screen and is not clicked.
		if (!buttons.TryGetValue(name, out var button) || !button.gameObject.activeSelf)
			return false;
		button.onClick.Invoke();
		Engine.Frame(1 / 64f);
		return true;
	}

	public static void Main(string[] args)
	{
		SetBuildScenes();
		var seconds = PlaySplash();
		Console.WriteLine($"{Application.loadedLevelName} loaded {seconds} s after the splash started");
		LoadVehicleSelection(args);
		Console.WriteLine("shown: " + Shown());
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			if (!Press(line))
				Console.WriteLine(line + " is not on screen");
			else if (Application.loadedLevelName != "VehicleSelection")
			{
				Console.WriteLine($"{Application.loadedLevelName} loaded, Taxi = {PlayerPrefs.GetInt("Taxi")}");
				return;
			}
			else
				Console.WriteLine("shown: " + Shown());
		}
	}
}
