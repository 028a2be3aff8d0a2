// Plays Unity's part: builds the menu, takes one step for each command-line word and runs a frame
// of 0.5 s after each, then prints what a player would see.
using System;
using System.Linq;
using UnityEngine;

Scenes.BuildMenu();
foreach (string word in args)
{
	if (word == "play")
	{
		Scenes.menu.Play();
	}
	else if (word == "more")
	{
		Scenes.menu.MoreGames();
	}
	else if (word == "sound")
	{
		Scenes.sound.Sound();
	}
	else if (Scenes.cars != null && Scenes.cars.ContainsKey(word))
	{
		Scenes.Cross(word);
	}
	else
	{
		Console.WriteLine("nothing to do for " + word);
	}
	if (Application.loadedLevel == 1 && Scenes.cars == null)
	{
		Scenes.BuildRace();
	}
	PlayerLoop.Frame(0.5f);
}
if (Scenes.cars != null)
{
	if (Scenes.finish.gameOverPanel.alpha > 0f)
	{
		Console.WriteLine("Panel: " + GameObject.Find("DecisionLabel").GetComponent<UILabel>().text);
	}
	Console.WriteLine("Cars racing: " + string.Join(" ", Scenes.cars.Keys.Where(t => Scenes.cars[t].gameObject.activeInHierarchy)));
	Console.WriteLine("Cars left label: " + GameObject.Find("Car-2").GetComponent<UILabel>().text);
	Console.WriteLine("Lap sprite shown: " + Scenes.finish.lapFin.enabled);
}
Console.WriteLine("Sound sprite: " + Scenes.sound.sound.spriteName);
Console.WriteLine("Time.timeScale: " + Time.timeScale);
