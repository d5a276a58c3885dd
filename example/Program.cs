// Plays the Unity engine's part, since the scenes are not part of these files: creates the game's
// objects, sets their fields as the inspector would, passes the clicks read from standard input
// (one a line) to their handlers and lets a frame pass after each.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var menu = new Menu { Menu_obj = new[] { new GameObject(), new GameObject(), new GameObject(), new GameObject() } };
var back = new Menu_Back();
var plants = new GameObject[16];
for (int i = 0; i < 16; i++)
{
	plants[i] = new GameObject();
	plants[i].SetActive(false);
}
var stations = new powerhouse_select[4];
for (int s = 0; s < 4; s++)
	stations[s] = new powerhouse_select { air = 1, sun = 2, gas = 3, nuke = 4, station_number = s, powerhouse_select_gameobjects = plants[(s * 4)..(s * 4 + 4)] };
var score = new Score { slider1 = new Slider(), Button = new GameObject(), PowerHouses = plants };
var water = new water_managment();
MonoBehaviour[] behaviours = { menu, back, stations[0], stations[1], stations[2], stations[3], score, water };

// The engine calls Start and Update by name, on each behaviour that has them.
void Call(string name)
{
	foreach (var behaviour in behaviours)
		behaviour.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, null);
}

Call("Start");
string line;
while (!Application.quitRequested && (line = Console.ReadLine()) != null)
{
	var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	int frames = 1;
	try
	{
		switch (words[0])
		{
			case "Menu_Tile": menu.Menu_Tile(int.Parse(words[1])); break;
			case "menu_back": back.menu_back(); break;
			case "select_powerhouse": stations[int.Parse(words[1])].select_powerhouse(int.Parse(words[2])); break;
			case "s_game": score.s_game(int.Parse(words[1])); break;
			case "frame": frames = int.Parse(words[1]); break;
			default: throw new FormatException();
		}
	}
	catch (Exception e) when (e is FormatException || e is OverflowException || e is IndexOutOfRangeException)
	{
		Console.WriteLine("unknown click: " + line);
		continue;
	}
	for (int frame = 0; frame < frames; frame++)
		Call("Update");
}
