// The host's part that Unity plays from its scene files: builds level 0 (the menu) and level 1 (the
// race) in code, and makes a car enter the finish line's trigger as the physics engine would.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Scenes
{
	public static MainMenu menu;

	public static SoundCont sound;

	public static FinishCheck finish;

	/// <summary>The race's colliders by tag; null until level 1 is built.</summary>
	public static Dictionary<string, Collider> cars;

	public static void BuildMenu()
	{
		GameObject m = Inactive("Menu");
		menu = m.AddComponent<MainMenu>();
		menu.l = new GameObject("Loading").AddComponent<UISprite>();
		menu.l1 = new GameObject("Logo").AddComponent<UISprite>();
		m.AddComponent<AudioSource>();
		GameObject s = Inactive("Sound");
		sound = s.AddComponent<SoundCont>();
		sound.sound = s.AddComponent<UISprite>();
		m.SetActive(true);
		s.SetActive(true);
	}

	public static void BuildRace()
	{
		new GameObject("DecisionLabel").AddComponent<UILabel>();
		GameObject f = Inactive("FinishLine");
		finish = f.AddComponent<FinishCheck>();
		f.AddComponent<AudioSource>();
		finish.ac1 = new AudioClip[4];
		for (int k = 0; k < 4; k++)
		{
			finish.ac1[k] = new AudioClip { name = "lap" + (k + 1) };
		}
		finish.lapFin = new GameObject("LapFin").AddComponent<UISprite>();
		finish.gameOverPanel = new GameObject("GameOverPanel").AddComponent<UIPanel>();
		finish.map = new[] { new GameObject("Map"), new GameObject("MiniMap") };
		cars = new Dictionary<string, Collider>();
		GameObject player = Car("Car-2", "car5");
		player.AddComponent<LabelClass>().label = player.AddComponent<UILabel>();
		Car("Car3", "Car3");
		Car("AI1", "CarAI1", "Car2");
		Car("AI2", "Car", "car15");
		Car("AI3", "Car1", "car16");
		Car("NewCar", "NewCar");
		f.SetActive(true);
	}

	/// <summary>Makes the car with this tag cross the finish line, unless it is out of the race.</summary>
	public static void Cross(string tag)
	{
		if (cars[tag].gameObject.activeInHierarchy)
		{
			finish.SendMessage("OnTriggerEnter", cars[tag]);
		}
		else
		{
			Console.WriteLine(tag + " is out of the race");
		}
	}

	/// <summary>A car with its CarMove3; with a childTag its collider sits on a child so tagged.</summary>
	private static GameObject Car(string name, string tag, string childTag = null)
	{
		GameObject car = new GameObject(name) { tag = tag };
		car.AddComponent<CarMove3>();
		GameObject body = car;
		if (childTag != null)
		{
			body = new GameObject(childTag) { tag = childTag };
			body.transform.parent = car.transform;
		}
		cars[body.tag] = body.AddComponent<Collider>();
		return car;
	}

	/// <summary>Fields are wired while the object is inactive, so that it wakes as a scene load does.</summary>
	private static GameObject Inactive(string name)
	{
		GameObject g = new GameObject(name);
		g.SetActive(false);
		return g;
	}
}
