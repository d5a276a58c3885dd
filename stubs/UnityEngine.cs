// Stand-in for the Unity engine, which is not rebuilt here: only the members that the game's
// scripts call, so that they build and run outside Unity.
using System;

namespace UnityEngine
{
	public class MonoBehaviour { }

	public class GameObject
	{
		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value) { activeSelf = value; }
	}

	public static class Application
	{
		public static string loadedLevelName;
		public static bool quitRequested;

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Console.WriteLine("load scene " + name);
		}

		public static void Quit()
		{
			quitRequested = true;
			Console.WriteLine("quit");
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}
}

namespace UnityEngine.UI
{
	public class Slider
	{
		public float value;
	}
}
