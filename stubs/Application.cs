// A plain stand-in for the game engine: scene loading, saved preferences in memory, the console.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		public static string loadedLevelName { get; private set; } = "";

		/// <summary>
		/// Destroys the current scene's objects and makes the named scene current at once; what a
		/// scene holds, the engine's part builds.
		/// </summary>
		public static void LoadLevel(string name)
		{
			foreach (GameObject go in GameObject.scene.ToArray())
				Object.Destroy(go);
			loadedLevelName = name;
		}

		internal static readonly List<string> loading = new List<string>();

		/// <summary>
		/// Starts loading the named scene; it becomes current at the start of the next frame.
		/// </summary>
		public static void LoadLevelAsync(string name)
		{
			loading.Add(name);
		}

		public static void Quit()
		{
			Console.WriteLine("Application.Quit: the player would close now.");
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static int GetInt(string key)
		{
			return ints.GetValueOrDefault(key);
		}

		public static void DeleteAll()
		{
			ints.Clear();
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
