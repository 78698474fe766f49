/*
 * Checks the menu, save/load, help panel, reset and ad reward components by setting static game
 * counters, calling their button methods and reading back the counters, PlayerPrefs keys, Damage
 * values and the loaded scene name. Scene loads are checked only after a Frame call, while
 * PlayerPrefs and static values are checked right after the button call.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ProgressTests : EngineTest
{
	/// <summary>
	/// Builds a Menu_buttons on an object named menu and gives it a Text component as info, into
	/// which the country loads write LOADING...
	/// </summary>
	static Menu_buttons Menu()
	{
		Menu_buttons menu = Add<Menu_buttons>("menu");
		menu.info = menu.gameObject.AddComponent<Text>();
		return menu;
	}

	[Fact]
	public void CountryFightLiftsGoldAndLowHealthThenLoadsBox1()
	{
		GoldpointLVL01.goldCount = 40;
		HealthEnemyJS.playerHealth = 20;
		HealthPlayerJS.enemyHealth = 3;
		jemsPointLVL01.jemsCount = 5;
		Menu_buttons menu = Menu();
		// Gold 40 is raised to a saved 100 and health 20 to 80, while 5 jems are saved as they are
		// and enemy health is refilled to 100.
		menu.Load_Loadbox2_China1();
		Assert.Equal(new[] { 1, 1, 1, 1, 3, 3, 2, 2, 65 }, Damage());
		Assert.Equal(100, PlayerPrefs.GetInt("GOLD"));
		Assert.Equal(80, PlayerPrefs.GetInt("HEALTH"));
		Assert.Equal(5, PlayerPrefs.GetInt("JEMS"));
		Assert.Equal(100, HealthPlayerJS.enemyHealth);
		Assert.Equal("LOADING...", menu.info.text);
		Frame();
		Assert.Equal("box1", Application.loadedLevelName);
	}

	[Fact]
	public void Menu_GoldAboveTheFloorAndHealthAbove20StayAndEachCountryHasItsDamage()
	{
		GoldpointLVL01.goldCount = 150;
		HealthEnemyJS.playerHealth = 21;
		// Gold 150 and health 21 stay unchanged, whereas the previous test saw gold 40 and health
		// 20 raised.
		Menu().Load_Loadbox2_Brazil2();
		Assert.Equal(150, GoldpointLVL01.goldCount);
		Assert.Equal(21, HealthEnemyJS.playerHealth);
		Assert.Equal(new[] { 1, 1, 1, 1, 4, 4, 3, 3, 60 }, Damage());
		// Each country button sets its own nine Damage values; a new menu is created for every
		// call.
		Menu().Load_Loadbox2_England3();
		Assert.Equal(new[] { 2, 1, 1, 2, 5, 5, 4, 3, 55 }, Damage());
		Menu().Load_Loadbox2_Mexico4();
		Assert.Equal(new[] { 2, 2, 1, 2, 6, 6, 4, 4, 55 }, Damage());
		Menu().Load_Loadbox2_USA5();
		Assert.Equal(new[] { 2, 2, 2, 2, 7, 6, 6, 4, 52 }, Damage());
	}

	[Fact]
	public void MapQuitAndResetSaveTheirKeys()
	{
		Score.ScoreCount = 12;
		Level.LevelCount = 3;
		Menu_buttons menu = Menu();
		// Quitting saves the score under SCORE; the reset then writes starting values for level,
		// gold, magic and jems.
		menu.quit_Game();
		Assert.Equal(12, PlayerPrefs.GetInt("SCORE"));
		menu.menu_Reset_bubli();
		Assert.Equal(0, PlayerPrefs.GetInt("LEVEL"));
		Assert.Equal(100, PlayerPrefs.GetInt("GOLD"));
		Assert.Equal(10, PlayerPrefs.GetInt("MAGIC"));
		Assert.Equal(50, PlayerPrefs.GetInt("JEMS"));
		menu.Load_box2();
		Frame();
		Assert.Equal("box2", Application.loadedLevelName);
	}

	[Fact]
	public void SaveThenRestoreAtStartAndNewGame()
	{
		HealthEnemyJS.playerHealth = 70;
		GoldpointLVL01.goldCount = 120;
		MagicPointLVL01.MagicCount = 4;
		Score.ScoreCount = 9;
		SaveLoadButtonsJS buttons = Add<SaveLoadButtonsJS>();
		// Save stores the values, which are then overwritten; the next Frame restores 70, 120 and
		// 9, so the restore happens when the component starts.
		buttons.Save();
		HealthEnemyJS.playerHealth = 1;
		GoldpointLVL01.goldCount = 1;
		Score.ScoreCount = 0;
		Frame();
		Assert.Equal(70, HealthEnemyJS.playerHealth);
		Assert.Equal(120, GoldpointLVL01.goldCount);
		Assert.Equal(9, Score.ScoreCount);
		// New saves health 100 and jems 1 but leaves MAGIC at the 4 written by Save.
		buttons.New();
		Assert.Equal(100, PlayerPrefs.GetInt("HEALTH"));
		Assert.Equal(1, PlayerPrefs.GetInt("JEMS"));
		Assert.Equal(4, PlayerPrefs.GetInt("MAGIC"));
	}

	[Fact]
	public void LoadKeepsZeroHealthLevelAndScore()
	{
		PlayerPrefs.SetInt("GOLD", 30);
		PlayerPrefs.SetInt("LEVEL", 4);
		PlayerPrefs.SetInt("SCORE", 8);
		HealthEnemyJS.playerHealth = 55;
		Level.LevelCount = 2;
		Score.ScoreCount = 3;
		// Load takes GOLD 30 from PlayerPrefs but keeps health 55, level 2 and score 3 in memory
		// even though LEVEL and SCORE hold 4 and 8.
		Add<SaveLoadButtonsJS>().Load();
		Assert.Equal(30, GoldpointLVL01.goldCount);
		Assert.Equal(55, HealthEnemyJS.playerHealth);
		Assert.Equal(2, Level.LevelCount);
		Assert.Equal(3, Score.ScoreCount);
	}

	[Fact]
	public void ClaimRewardCapsHealthAndRaisesTheLevel()
	{
		HealthEnemyJS.playerHealth = -10;
		Level.LevelCount = 1;
		SaveLoadButtonsJS buttons = Add<SaveLoadButtonsJS>();
		// From health -10 the first claim saves 90 and raises level 1 to 2; a second claim saves
		// 100, the cap.
		buttons.claim_reward_chinese();
		Assert.Equal(90, PlayerPrefs.GetInt("HEALTH"));
		Assert.Equal(2, PlayerPrefs.GetInt("LEVEL"));
		buttons.claim_reward_chinese();
		Assert.Equal(100, PlayerPrefs.GetInt("HEALTH"));
	}

	[Fact]
	public void SaveLoadLoadButtonLogs()
	{
		// Console output is redirected to a StringWriter so the text logged by load can be
		// searched.
		StringWriter console = new StringWriter();
		Console.SetOut(console);
		Add<SaveLoad>().load();
		Assert.Contains("LOAD CLICKED", console.ToString());
	}

	[Fact]
	public void HelpReleaseDestroysThePanelAndSavesStartingValues()
	{
		Helpcanvas.HelpCount = 0;
		Level.LevelCount = 6;
		Helpcanvasdelete help = Wire(Add<Helpcanvasdelete>());
		Frame();
		// Unity's overloaded == reports a destroyed object as null, while Assert.Null checks only
		// for a null reference, so these checks compare with == null.
		Assert.False(help.helpcanvasdlete == null);
		// Releasing help destroys the panel and saves HELP 1 along with starting values for level,
		// gold and magic.
		help.menu_help_release();
		Assert.True(help.helpcanvasdlete == null);
		Assert.Equal(1, PlayerPrefs.GetInt("HELP"));
		Assert.Equal(0, PlayerPrefs.GetInt("LEVEL"));
		Assert.Equal(100, PlayerPrefs.GetInt("GOLD"));
		Assert.Equal(10, PlayerPrefs.GetInt("MAGIC"));
	}

	[Fact]
	public void PanelIsGoneAtStartWhenHelpIsOne()
	{
		// With HelpCount 1 the panel is already gone after the first frame.
		Helpcanvas.HelpCount = 1;
		Helpcanvasdelete help = Wire(Add<Helpcanvasdelete>());
		Frame();
		Assert.True(help.helpcanvasdlete == null);
		Assert.Equal(1, PlayerPrefs.GetInt("HELP"));
	}

	[Fact]
	public void ResetAfterKoMovesAlertsSavesAndLoadsBox1()
	{
		GoldpointLVL01.goldCount = 3;
		GameResetter resetter = Wire(Add<GameResetter>());
		// The reset moves the win and death alerts to y 4000 and 4500 and writes starting health,
		// gold, jems and magic before box1 loads.
		resetter.resetbox1();
		Assert.Equal(4000, resetter.alertwin.transform.position.y);
		Assert.Equal(4500, resetter.alertdeath.transform.position.y);
		Assert.Equal(100, PlayerPrefs.GetInt("HEALTH"));
		Assert.Equal(100, PlayerPrefs.GetInt("GOLD"));
		Assert.Equal(50, PlayerPrefs.GetInt("JEMS"));
		Assert.Equal(10, PlayerPrefs.GetInt("MAGIC"));
		Frame();
		Assert.Equal("box1", Application.loadedLevelName);
	}

	[Fact]
	public void AdRewardAddsCapsPlayerHealthAndRefillsTheEnemy()
	{
		HealthEnemyJS.playerHealth = 80;
		HealthPlayerJS.enemyHealth = 10;
		GoldpointLVL01.goldCount = 100;
		MagicPointLVL01.MagicCount = 1;
		AdAward ad = Label<AdAward>().GetComponent<AdAward>();
		ad.HealthAward = 30;
		ad.GoldAward = 50;
		ad.MagicAward = 2;
		Frame();
		// Health 80 plus 30 is held at 100, gold 100 plus 50 gives 150 and magic 1 plus 2 gives 3,
		// while enemy health is refilled to 100.
		ad.Award();
		Assert.Equal(100, HealthEnemyJS.playerHealth);
		Assert.Equal(100, HealthPlayerJS.enemyHealth);
		Assert.Equal(150, GoldpointLVL01.goldCount);
		Assert.Equal(3, MagicPointLVL01.MagicCount);
	}
}
