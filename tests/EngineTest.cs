using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The engine's part for each test: a fresh engine and scene, no saved preferences, and objects
/// made and wired as a scene would hold them.
/// </summary>
public abstract class EngineTest
{
	protected EngineTest()
	{
		PlayerLoop.Reset();
		PlayerPrefs.DeleteAll();
	}

	protected static void Frame(float seconds = 0.02f)
	{
		PlayerLoop.Step(seconds);
	}

	protected static T Add<T>(string name = "object") where T : Component, new()
	{
		return new GameObject(name).AddComponent<T>();
	}

	/// <summary>A HUD object: a Text, and the behaviour that writes it.</summary>
	protected static Text Label<T>() where T : Component, new()
	{
		Text text = Add<Text>();
		text.gameObject.AddComponent<T>();
		return text;
	}

	/// <summary>Fills every empty GameObject, Texture and AudioClip field, as the scene would.</summary>
	protected static T Wire<T>(T behaviour)
	{
		foreach (FieldInfo f in typeof(T).GetFields().Where(f => f.GetValue(behaviour) == null))
			if (f.FieldType == typeof(GameObject))
				f.SetValue(behaviour, new GameObject(f.Name));
			else if (f.FieldType == typeof(Texture) || f.FieldType == typeof(AudioClip))
				f.SetValue(behaviour, Activator.CreateInstance(f.FieldType));
		return behaviour;
	}

	/// <summary>The names of the behaviour's GameObject fields whose objects are active.</summary>
	protected static string[] Active(object behaviour)
	{
		return behaviour.GetType().GetFields().Where(f => f.GetValue(behaviour) is GameObject go && go.activeSelf)
			.Select(f => f.Name).ToArray();
	}

	/// <summary>Each side's damage per hit zone, then the player's strength.</summary>
	protected static int[] Damage()
	{
		return new[] { HealthPlayerJS.HeadLLoss, HealthPlayerJS.HeadRLoss, HealthPlayerJS.BellyDLoss, HealthPlayerJS.BellyULoss,
			HealthEnemyJS.P_HeadLLoss, HealthEnemyJS.P_HeadRLoss, HealthEnemyJS.P_BellyDLoss, HealthEnemyJS.P_BellyULoss, PlayerPressUP.Strength };
	}

	protected static Collider Hit(string zone)
	{
		return Add<Collider>(zone);
	}
}
