// The start program plays the engine's part: it builds the four scenes as the editor laid them out,
// loads Main, then reads lines (tap X Y, esc, or a public method of a script in the open scene) and
// after each line runs a few frames and prints the screen, then a blank line.
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// The scene list has to be filled before LoadLevel, since LoadLevel looks the name up in
/// Engine.scenes to set which scene Frame builds next.
/// </summary>
public static class Program {
	public static void Main() {
		Scenes();
		Application.LoadLevel("Main");
		Show();
		string line;
		// The loop stops at end of input, or once a script has called Application.Quit. A line
		// that names no public parameterless method does nothing, but its screen is still printed.
		while (!Engine.quit && (line = Console.ReadLine()) != null) {
			string[] words = line.Split(' ');
			// A tap line needs both coordinates: a missing one throws, and a bad number throws
			// from float.Parse. The tap only lasts until the end of the next Frame.
			if (words[0] == "tap")
				Engine.tap = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
			else if (line == "esc")
				Engine.keys.Add(KeyCode.Escape);
			else if (line != "")
				foreach (MonoBehaviour behaviour in Engine.Behaviours())
					behaviour.GetType().GetMethod(line, Type.EmptyTypes)?.Invoke(behaviour, null);
			Show();
		}
	}

	public static void Scenes() {
		// The order added here is the build index, so Main is 0 and Application.loadedLevel
		// indexes this list.
		Engine.scenes.Add(("Main", () => {
			GameObject menu = new GameObject("Main");
			menu.AddComponent<main>();
			menu.AddComponent<banner>();
			new GameObject("exit").AddComponent<exit>();
			GameObject tile = new GameObject("more");
			tile.AddComponent<Renderer>();
			tile.AddComponent<more>().moreicon = Art("moreicon");
		}));
		Engine.scenes.Add(("garage", () => {
			GameObject sahin = Car("sahin"), car131 = Car("131"), aston = Car("aston"), porsche = Car("porsche");
			sahin.AddComponent<sahinbuttons>();
			car131.AddComponent<button131>().lockIcon = Art("lockIcon");
			aston.AddComponent<astonbutton>().lockIcon = Art("lockIcon");
			porsche.AddComponent<buttonporsche>().lockIcon = Art("lockIcon");
			// Only sahin starts active, so only its line appears in the garage screen until
			// another car is shown.
			car131.SetActive(false);
			aston.SetActive(false);
			porsche.SetActive(false);
			GameObject garage = new GameObject("garage");
			garage.AddComponent<carSelection>().carMeshObjs = new[] { sahin, car131, aston, porsche };
			garage.AddComponent<carselector>();
			garage.AddComponent<loadgame>();
			// The colour script holds sahin's own Material, so painting it changes the RGBA that
			// Show prints for sahin.
			new GameObject("colors").AddComponent<sahincolor>().body = sahin.GetComponent<Renderer>().material;
		}));
		Engine.scenes.Add(("loading", () => new GameObject("loading").AddComponent<loadlevel>()));
		Engine.scenes.Add(("game", () => {
			// The camera starts disabled, so Engine skips its LateUpdate until some script sets
			// enabled to true.
			new GameObject("Main Camera").AddComponent<CarCameraScript>().enabled = false;
			GameObject manager = new GameObject("gamemanager");
			gamemanager game = manager.AddComponent<gamemanager>();
			game.startPoint = new GameObject("startPoint");
			game.startPoint.transform.position = new Vector3(10, 0, 20);
			// The prefabs are inactive, so neither FindWithTag nor Show sees them. Only an active
			// clone of one of them can be followed or printed.
			game.araba = new[] { "sahin", "131", "aston", "porsche" }.Select(name => {
				GameObject prefab = Car(name);
				prefab.tag = "Player";
				prefab.SetActive(false);
				return prefab;
			}).ToArray();
			manager.AddComponent<gecis>();
			manager.AddComponent<restart>().restartIcon = Art("restartIcon");
		}));
	}

	static GameObject Car(string name) {
		GameObject car = new GameObject(name);
		car.AddComponent<Renderer>();
		return car;
	}

	// A blank placeholder for the art.
	static Texture2D Art(string name) {
		return new Texture2D(4, 4, TextureFormat.DXT1, false) { name = name };
	}

	static void Show() {
		// LoadLevel only sets pending, and the scene is built at the start of the next Frame. Five
		// frames give a chain of loads, such as garage to loading to game, time to finish before
		// printing.
		for (int i = 0; i < 5 && !Engine.quit; i++)
			Engine.Frame();
		// After Quit nothing is printed, not even the blank line, so the output just ends.
		if (Engine.quit)
			return;
		Console.WriteLine("== " + Engine.scenes[Application.loadedLevel].name);
		foreach (string drawn in Engine.drawn)
			Console.WriteLine(drawn);
		// Objects are listed in creation order, active ones only. A renderer adds its colour, for
		// example "sahin (0, 0, 0) RGBA(1, 1, 1, 1)".
		foreach (GameObject o in Engine.objects.Where(o => o.activeSelf)) {
			Vector3 p = o.transform.position;
			Renderer renderer = o.GetComponent<Renderer>();
			Color c = renderer == null ? default : renderer.material.color;
			Console.WriteLine(o.name + " (" + p.x + ", " + p.y + ", " + p.z + ")" + (renderer == null ? "" : " RGBA(" + c.r + ", " + c.g + ", " + c.b + ", " + c.a + ")"));
		}
		Console.WriteLine();
	}
}
