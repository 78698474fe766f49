// A plain stand-in for the game engine: behaviours, coroutines, game time and the player loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Component
	{
		internal bool started;

		/// <summary>
		/// Runs the routine up to its first yield now; the player loop resumes it from then on.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			PlayerLoop.Resume(new PlayerLoop.Routine { owner = this, steps = routine });
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	/// <summary>
	/// The engine's player loop, which the engine does not show its scripts: the engine's part
	/// (the example and the tests) steps it frame by frame.
	/// </summary>
	public static class PlayerLoop
	{
		internal class Routine
		{
			internal MonoBehaviour owner;
			internal IEnumerator steps;
			internal int frame;
			internal float wakeAt;
		}

		static readonly List<Routine> routines = new List<Routine>();
		static int frame;

		/// <summary>
		/// Steps one frame of the given seconds of real time. The scenes being loaded become current
		/// first. On every live, active object each behaviour gets Start on its first frame, then
		/// Update; then the coroutines that are due resume; then OnGUI.
		/// </summary>
		public static void Step(float seconds)
		{
			frame++;
			foreach (string level in Application.loading)
				Application.LoadLevel(level);
			Application.loading.Clear();
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			List<MonoBehaviour> behaviours = GameObject.scene.Where(go => go.activeSelf)
				.SelectMany(go => go.components.OfType<MonoBehaviour>()).ToList();
			foreach (MonoBehaviour b in behaviours)
				if (Live(b) && !b.started)
				{
					b.started = true;
					Send(b, "Start");
				}
			foreach (MonoBehaviour b in behaviours)
				if (Live(b))
					Send(b, "Update");
			foreach (Routine r in routines.ToArray())
				if (r.frame < frame && Time.time >= r.wakeAt)
					Resume(r);
			foreach (MonoBehaviour b in behaviours)
				if (Live(b))
					Send(b, "OnGUI");
		}

		/// <summary>
		/// Starts the engine afresh: no scene loaded, no objects, no coroutines, the clock at 0.
		/// </summary>
		public static void Reset()
		{
			Application.LoadLevel("");
			Application.loading.Clear();
			routines.Clear();
			Time.time = 0;
			Time.timeScale = 1;
		}

		static bool Live(MonoBehaviour b)
		{
			return b != null && b.gameObject.activeSelf;
		}

		internal static void Resume(Routine r)
		{
			routines.Remove(r);
			if (r.owner == null || !r.steps.MoveNext())
				return;
			WaitForSeconds wait = r.steps.Current as WaitForSeconds;
			r.frame = frame;
			r.wakeAt = Time.time + (wait == null ? 0 : wait.seconds);
			routines.Add(r);
		}

		/// <summary>
		/// Calls the message by name, public or not, as the engine does; a missing one is skipped.
		/// </summary>
		internal static void Send(Component target, string message)
		{
			MethodInfo method = target.GetType().GetMethod(message,
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (method != null)
				method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}
}
