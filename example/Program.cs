// The example host does the engine's part: it builds the scenes, starts the scripts and runs frames.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.PostProcessing;

public static class Program
{
	/// <summary>
	/// Both ChangeColor and every car's ColorLoader use this array, so a saved colour index means
	/// the same colour in the garage and on the track.
	/// </summary>
	public static Color[] palette = { new Color(1, 0, 0), new Color(0, 1, 0), new Color(0, 0, 1) };

	static void Main()
	{
		Load("garage");
		// One frame follows each input line, so a key named on a line is seen by exactly one
		// Update. A line such as "Menu ChangeCar 1" calls that method on the first object with
		// that name.
		for (string line; (line = Console.ReadLine()) != null; Frame())
		{
			var w = line.Split(' ');
			if (w[0] == "load") Load(w[1]);
			else if (Enum.TryParse(w[0], out KeyCode key)) Input.pressed.Add(key);
			else if (w.Length > 1) GameObject.scene.FirstOrDefault(g => g.name == w[0])?.SendMessage(w[1], w.Length > 2 ? int.Parse(w[2]) : null);
		}
	}

	public static void Load(string scene)
	{
		GameObject.scene.Clear();
		var first = new GameObject(scene == "garage" ? "Menu" : "Level");
		first.AddComponent<Settings>();
		// Range(1, 3) yields 1, 2, 3, so the cars are Car1 to Car3, each tagged Player.
		var cars = Enumerable.Range(1, 3).Select(Car).ToArray();
		if (scene == "garage")
		{
			foreach (var car in cars) car.SetActive(false);
			first.AddComponent<CarChanger>().Cars = cars;
			var paint = first.AddComponent<ChangeColor>();
			paint.Colors = palette;
			paint.cubes = cars;
			first.AddComponent<promo>();
			var ads = first.AddComponent<AdManager>();
			ads.bannerId = ads.interstitialId = "test";
		}
		else GameObject.scene.RemoveAll(cars.Contains);
		if (scene == "track")
		{
			Resources.folders["CARS"] = cars;
			first.AddComponent<VehicleLoaderCS>();
			var pause = first.AddComponent<PauseMenu>();
			pause.PauseScreen = new GameObject("PauseScreen");
			pause.PauseScreen.SetActive(false);
			pause.gui = new GameObject("GUI");
		}
		if (scene == "wheel")
		{
			first.AddComponent<VehicleLoader>().Vehicle = cars;
			var wheel = new GameObject("Wheel");
			wheel.AddComponent<Rigidbody>();
			var renderer = wheel.AddComponent<Renderer>();
			renderer.material = new Material { name = "Wheel" };
			var controller = wheel.AddComponent<ExampleWheelController>();
			controller.acceleration = 5;
			controller.motionVectorRenderer = renderer;
		}
		var camera = new GameObject("Camera");
		camera.AddComponent<PostProcessingBehaviour>();
		camera.AddComponent<SetVFX>().garage = scene == "garage" ? first : null;
		// Awake reaches every object, hidden cars included, before any Start runs.
		Send("Awake");
		Send("Start");
	}

	public static void Frame()
	{
		Send("Update");
		// Keys count for a single frame, so GetKey and GetKeyUp see a press only in the Update
		// that follows it.
		Input.pressed.Clear();
	}

	// Update only to the active objects; those spawned meanwhile get it too
	static void Send(string message) { for (int i = 0; i < GameObject.scene.Count; i++) if (message != "Update" || GameObject.scene[i].activeSelf) GameObject.scene[i].SendMessage(message); }

	static GameObject Car(int number)
	{
		var car = new GameObject("Car" + number) { tag = "Player" };
		car.AddComponent<RCC_CarControllerV3>();
		var loader = car.AddComponent<ColorLoader>();
		loader.Colors = palette;
		loader.mat = new Material { name = car.name };
		return car;
	}
}
