// The engine's part for one round: it builds what the menu and scene box1 hold, clicks as the
// buttons would, delivers hits as the physics would and steps the player loop between them.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	const float Frame = 0.02f;

	static void Main()
	{
		// 1. The menu: a click on the China button.
		GameObject menu = new GameObject("menu");
		Menu_buttons buttons = menu.AddComponent<Menu_buttons>();
		buttons.info = menu.AddComponent<Text>();
		PlayerLoop.Step(Frame);
		buttons.Load_Loadbox2_China1();
		Console.WriteLine("Scene loaded: " + Application.loadedLevelName);
		Console.WriteLine($"Damage to the opponent: head {HealthPlayerJS.HeadLLoss}/{HealthPlayerJS.HeadRLoss}, body {HealthPlayerJS.BellyDLoss}/{HealthPlayerJS.BellyULoss}");
		Console.WriteLine($"Damage to the player: head {HealthEnemyJS.P_HeadLLoss}/{HealthEnemyJS.P_HeadRLoss}, body {HealthEnemyJS.P_BellyDLoss}/{HealthEnemyJS.P_BellyULoss}");

		// 2. Scene box1: the two fighters, the HUD, the health bars and the save buttons.
		HealthEnemyJS player = Fighter<HealthEnemyJS>("player");
		player.blood4 = Blood();
		player.blood5 = Blood();
		player.blood6 = Blood();
		HealthPlayerJS opponent = Fighter<HealthPlayerJS>("opponent");
		opponent.blood1 = Blood();
		opponent.blood2 = Blood();
		opponent.blood3 = Blood();
		Text[] hud = { Hud<PlayerHealthText>(), Hud<EnemyHealthText>(), Hud<GoldpointLVL01>(), Hud<Hitcount>(), Hud<HitcountE>() };
		RectTransform playerBar = Bar<PlayerHealthBar>(), opponentBar = Bar<EnemyHealthBar>();
		SaveLoadButtonsJS saveLoad = new GameObject("save").AddComponent<SaveLoadButtonsJS>();
		PlayerLoop.Step(Frame);

		// 3. A few hits each way, each followed by a frame.
		foreach (string zone in new[] { "EheadHit", "headHit", "EabdomenHit", "upabdomenHit", "EheadHit" })
		{
			Collider hit = new GameObject(zone).AddComponent<Collider>();
			if (zone.StartsWith("E"))
				opponent.OnTriggerEnter(hit);
			else
				player.OnTriggerEnter(hit);
			PlayerLoop.Step(Frame);
			Console.WriteLine($"{zone}: {string.Join(" | ", hud.Select(t => t.text))} | bars: yours right {playerBar.offsetMax.x}, his left {opponentBar.offsetMin.x}");
		}

		// 4. The save button.
		saveLoad.Save();
		Console.WriteLine($"Saved: HEALTH {PlayerPrefs.GetInt("HEALTH")}, GOLD {PlayerPrefs.GetInt("GOLD")}, JEMS {PlayerPrefs.GetInt("JEMS")}, MAGIC {PlayerPrefs.GetInt("MAGIC")}");
	}

	static T Fighter<T>(string name) where T : MonoBehaviour, new()
	{
		GameObject fighter = new GameObject(name);
		fighter.AddComponent<Animator>();
		return fighter.AddComponent<T>();
	}

	static GameObject Blood()
	{
		GameObject blood = new GameObject("blood");
		blood.AddComponent<ParticleSystem>();
		return blood;
	}

	static Text Hud<T>() where T : MonoBehaviour, new()
	{
		GameObject label = new GameObject(typeof(T).Name);
		Text text = label.AddComponent<Text>();
		label.AddComponent<T>();
		return text;
	}

	static RectTransform Bar<T>() where T : MonoBehaviour, new()
	{
		GameObject bar = new GameObject(typeof(T).Name);
		RectTransform rect = bar.AddComponent<RectTransform>();
		bar.AddComponent<T>();
		return rect;
	}
}
