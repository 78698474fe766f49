/// <summary>
/// Menu button handlers that move the shared static game state between fields, PlayerPrefs and
/// scenes. Load_box2 and quit_Game save the progress keys, and menu_Reset_bubli restores starting
/// values. The five Load_Loadbox2_* methods prepare a fight in box1: each tops up gold and low
/// health, resets enemyHealth to 100, sets the per-hit loss values and PlayerPressUP.Strength for
/// one opponent, saves HEALTH, GOLD and JEMS, and loads box1. The loss values and Strength are kept
/// only in static fields, never in PlayerPrefs, so they last only while the application runs.
/// </summary>
[System.Serializable]
public class Menu_buttons : UnityEngine.MonoBehaviour
{
	public UnityEngine.UI.Text info;
	
	public virtual void  Start ()
	{
	}
	
	/// <summary>
	/// Saves health, gold, gems, magic, level and help, then reloads box2 if it is already open, or
	/// else loads it.
	/// </summary>
	public virtual void  Load_box2 ()
	{
		UnityEngine.PlayerPrefs.SetInt("HEALTH",HealthEnemyJS.playerHealth);
		UnityEngine.PlayerPrefs.SetInt("GOLD",GoldpointLVL01.goldCount);
		UnityEngine.PlayerPrefs.SetInt("JEMS",jemsPointLVL01.jemsCount);
		UnityEngine.PlayerPrefs.SetInt("MAGIC",MagicPointLVL01.MagicCount);
		UnityEngine.PlayerPrefs.SetInt("LEVEL",global::Level.LevelCount);
		UnityEngine.PlayerPrefs.SetInt("HELP",Helpcanvas.HelpCount);
		// When box2 is already loaded it is reloaded asynchronously and the next test is then
		// false, so one load starts either way; SCORE is not saved here, unlike quit_Game.
		if(UnityEngine.Application.loadedLevelName=="box2")UnityEngine.Application.LoadLevelAsync(UnityEngine.Application.loadedLevelName);
		if(UnityEngine.Application.loadedLevelName!="box2")UnityEngine.Application.LoadLevel("box2");
	}
	
	public virtual void  Load_Loadbox2_China1 ()
	{
		// Gold has a floor of 100: 40 becomes 100 and 250 stays 250. Health at or below 20 gets 60
		// more, so 15 becomes 75 and 21 stays 21.
		if(GoldpointLVL01.goldCount<=100)GoldpointLVL01.goldCount=100;
		if(HealthEnemyJS.playerHealth<=20)HealthEnemyJS.playerHealth+=60;
		// The enemy starts the fight at 100 whatever it had left.
		HealthPlayerJS.enemyHealth=100;
		UnityEngine.PlayerPrefs.SetInt("HEALTH",HealthEnemyJS.playerHealth);
		UnityEngine.PlayerPrefs.SetInt("GOLD",GoldpointLVL01.goldCount);
		UnityEngine.PlayerPrefs.SetInt("JEMS",jemsPointLVL01.jemsCount);
		// These HealthPlayerJS values are all 1 for this opponent; the HealthEnemyJS P_ values
		// below are what OnTriggerEnter subtracts from playerHealth for each head or belly hit.
		HealthPlayerJS.HeadLLoss=1;
		HealthPlayerJS.HeadRLoss=1;
		HealthPlayerJS.BellyDLoss=1;
		HealthPlayerJS.BellyULoss=1;
		HealthEnemyJS.P_HeadLLoss=3;
		HealthEnemyJS.P_HeadRLoss=3;
		HealthEnemyJS.P_BellyDLoss=2;
		HealthEnemyJS.P_BellyULoss=2;
		// Across the five loaders the P_ losses never fall, from 3/3/2/2 here to 7/6/6/4 for USA5,
		// while Strength never rises, from 65 here to 52.
		PlayerPressUP.Strength=65;
		info.text="LOADING...";
		// Reload box1 asynchronously if it is the current scene, or else load it; only one of the
		// two conditions can hold.
		if(UnityEngine.Application.loadedLevelName=="box1")UnityEngine.Application.LoadLevelAsync(UnityEngine.Application.loadedLevelName);
		if(UnityEngine.Application.loadedLevelName!="box1")UnityEngine.Application.LoadLevel("box1");
	}
	
	public virtual void  Load_Loadbox2_Brazil2 ()
	{
		if(GoldpointLVL01.goldCount<=100)GoldpointLVL01.goldCount=100;
		if(HealthEnemyJS.playerHealth<=20)HealthEnemyJS.playerHealth+=60;
		HealthPlayerJS.enemyHealth=100;
		HealthPlayerJS.HeadLLoss=1;
		HealthPlayerJS.HeadRLoss=1;
		HealthPlayerJS.BellyDLoss=1;
		HealthPlayerJS.BellyULoss=1;
		// Brazil2 matches China1 except that each P_ loss is one higher and Strength is 60.
		HealthEnemyJS.P_HeadLLoss=4;
		HealthEnemyJS.P_HeadRLoss=4;
		HealthEnemyJS.P_BellyDLoss=3;
		HealthEnemyJS.P_BellyULoss=3;
		PlayerPressUP.Strength=60;
		// Saving after the loss setup, not before it as China1 does, changes nothing, since the
		// loss values are not saved.
		UnityEngine.PlayerPrefs.SetInt("HEALTH",HealthEnemyJS.playerHealth);
		UnityEngine.PlayerPrefs.SetInt("GOLD",GoldpointLVL01.goldCount);
		UnityEngine.PlayerPrefs.SetInt("JEMS",jemsPointLVL01.jemsCount);
		info.text="LOADING...";
		if(UnityEngine.Application.loadedLevelName=="box1")UnityEngine.Application.LoadLevelAsync(UnityEngine.Application.loadedLevelName);
		if(UnityEngine.Application.loadedLevelName!="box1")UnityEngine.Application.LoadLevel("box1");
	}
	
	public virtual void  Load_Loadbox2_England3 ()
	{
		if(GoldpointLVL01.goldCount<=100)GoldpointLVL01.goldCount=100;
		if(HealthEnemyJS.playerHealth<=20)HealthEnemyJS.playerHealth+=60;
		HealthPlayerJS.enemyHealth=100;
		// England3 raises HeadLLoss and BellyULoss to 2 and the P_ losses to 5/5/4/3.
		HealthPlayerJS.HeadLLoss=2;
		HealthPlayerJS.HeadRLoss=1;
		HealthPlayerJS.BellyDLoss=1;
		HealthPlayerJS.BellyULoss=2;
		HealthEnemyJS.P_HeadLLoss=5;
		HealthEnemyJS.P_HeadRLoss=5;
		HealthEnemyJS.P_BellyDLoss=4;
		HealthEnemyJS.P_BellyULoss=3;
		PlayerPressUP.Strength=55;
		UnityEngine.PlayerPrefs.SetInt("HEALTH",HealthEnemyJS.playerHealth);
		UnityEngine.PlayerPrefs.SetInt("GOLD",GoldpointLVL01.goldCount);
		UnityEngine.PlayerPrefs.SetInt("JEMS",jemsPointLVL01.jemsCount);
		info.text="LOADING...";
		if(UnityEngine.Application.loadedLevelName=="box1")UnityEngine.Application.LoadLevelAsync(UnityEngine.Application.loadedLevelName);
		if(UnityEngine.Application.loadedLevelName!="box1")UnityEngine.Application.LoadLevel("box1");
	}
	
	public virtual void  Load_Loadbox2_Mexico4 ()
	{
		if(GoldpointLVL01.goldCount<=100)GoldpointLVL01.goldCount=100;
		if(HealthEnemyJS.playerHealth<=20)HealthEnemyJS.playerHealth+=60;
		HealthPlayerJS.enemyHealth=100;
		HealthPlayerJS.HeadLLoss=2;
		// Mexico4 differs from England3 in HeadRLoss 2 and P_ losses 6/6/4/4; Strength stays 55.
		HealthPlayerJS.HeadRLoss=2;
		HealthPlayerJS.BellyDLoss=1;
		HealthPlayerJS.BellyULoss=2;
		HealthEnemyJS.P_HeadLLoss=6;
		HealthEnemyJS.P_HeadRLoss=6;
		HealthEnemyJS.P_BellyDLoss=4;
		HealthEnemyJS.P_BellyULoss=4;
		PlayerPressUP.Strength=55;
		UnityEngine.PlayerPrefs.SetInt("HEALTH",HealthEnemyJS.playerHealth);
		UnityEngine.PlayerPrefs.SetInt("GOLD",GoldpointLVL01.goldCount);
		UnityEngine.PlayerPrefs.SetInt("JEMS",jemsPointLVL01.jemsCount);
		info.text="LOADING...";
		if(UnityEngine.Application.loadedLevelName=="box1")UnityEngine.Application.LoadLevelAsync(UnityEngine.Application.loadedLevelName);
		if(UnityEngine.Application.loadedLevelName!="box1")UnityEngine.Application.LoadLevel("box1");
	}
	
	public virtual void  Load_Loadbox2_USA5 ()
	{
		if(GoldpointLVL01.goldCount<=100)GoldpointLVL01.goldCount=100;
		if(HealthEnemyJS.playerHealth<=20)HealthEnemyJS.playerHealth+=60;
		HealthPlayerJS.enemyHealth=100;
		// USA5 uses 2 for every HealthPlayerJS loss and has the largest P_ losses.
		HealthPlayerJS.HeadLLoss=2;
		HealthPlayerJS.HeadRLoss=2;
		HealthPlayerJS.BellyDLoss=2;
		HealthPlayerJS.BellyULoss=2;
		HealthEnemyJS.P_HeadLLoss=7;
		HealthEnemyJS.P_HeadRLoss=6;
		HealthEnemyJS.P_BellyDLoss=6;
		HealthEnemyJS.P_BellyULoss=4;
		PlayerPressUP.Strength=52;
		UnityEngine.PlayerPrefs.SetInt("HEALTH",HealthEnemyJS.playerHealth);
		UnityEngine.PlayerPrefs.SetInt("GOLD",GoldpointLVL01.goldCount);
		UnityEngine.PlayerPrefs.SetInt("JEMS",jemsPointLVL01.jemsCount);
		info.text="LOADING...";
		if(UnityEngine.Application.loadedLevelName=="box1")UnityEngine.Application.LoadLevelAsync(UnityEngine.Application.loadedLevelName);
		if(UnityEngine.Application.loadedLevelName!="box1")UnityEngine.Application.LoadLevel("box1");
	}
	
	public virtual void  quit_Game ()
	{
		// Writes the same keys as Load_box2, plus SCORE, before quitting.
		UnityEngine.PlayerPrefs.SetInt("HEALTH",HealthEnemyJS.playerHealth);
		UnityEngine.PlayerPrefs.SetInt("GOLD",GoldpointLVL01.goldCount);
		UnityEngine.PlayerPrefs.SetInt("JEMS",jemsPointLVL01.jemsCount);
		UnityEngine.PlayerPrefs.SetInt("MAGIC",MagicPointLVL01.MagicCount);
		UnityEngine.PlayerPrefs.SetInt("LEVEL",global::Level.LevelCount);
		UnityEngine.PlayerPrefs.SetInt("HELP",Helpcanvas.HelpCount);
		UnityEngine.PlayerPrefs.SetInt("SCORE",Score.ScoreCount);
		UnityEngine.Application.Quit();
		UnityEngine.Debug.Log("QUIT PRESSED");
	}
	
	public virtual void  menu_Reset_bubli ()
	{
		// Resets to starting values and saves them without loading a scene; SCORE and the loss
		// values keep their current values.
		HealthPlayerJS.enemyHealth=100;
		HealthEnemyJS.playerHealth=100;
		GoldpointLVL01.goldCount=100;
		// Gems reset to 50 here, while SaveLoadButtonsJS.New uses 1.
		jemsPointLVL01.jemsCount=50;
		MagicPointLVL01.MagicCount=10;
		global::Level.LevelCount=0;
		Helpcanvas.HelpCount=0;
		UnityEngine.PlayerPrefs.SetInt("HEALTH",HealthEnemyJS.playerHealth);
		UnityEngine.PlayerPrefs.SetInt("GOLD",GoldpointLVL01.goldCount);
		UnityEngine.PlayerPrefs.SetInt("JEMS",jemsPointLVL01.jemsCount);
		UnityEngine.PlayerPrefs.SetInt("MAGIC",MagicPointLVL01.MagicCount);
		UnityEngine.PlayerPrefs.SetInt("LEVEL",global::Level.LevelCount);
		UnityEngine.PlayerPrefs.SetInt("HELP",Helpcanvas.HelpCount);
	}
	public virtual void Main(){}
}
