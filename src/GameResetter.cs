/*
 * Resets a match: moves the win and death alerts off-screen, restores health, gold, jems and magic
 * to their start values, saves them to PlayerPrefs, and then loads scene "box1".
 */
using UnityEngine;

public class GameResetter : MonoBehaviour {
	
	public GameObject alertwin;
	public GameObject alertdeath;
	
	public void resetbox1()
	{
		alertwin.transform.position = new Vector3 (0, 4000, 0);
		alertdeath.transform.position = new Vector3 (0, 4500, 0);
		
		HealthPlayerJS.enemyHealth =100; 
		HealthEnemyJS.playerHealth =100; 
		
		GoldpointLVL01.goldCount = 100;
		jemsPointLVL01.jemsCount = 50;
		MagicPointLVL01.MagicCount = 10;
		
		// The saved values are the ones just reset, so anything reading these keys later gets 100
		// health, 100 gold, 50 jems and 10 magic.
		PlayerPrefs.SetInt("HEALTH",HealthEnemyJS.playerHealth);
		PlayerPrefs.SetInt("GOLD",GoldpointLVL01.goldCount);
		PlayerPrefs.SetInt("JEMS",jemsPointLVL01.jemsCount);
		PlayerPrefs.SetInt("MAGIC",MagicPointLVL01.MagicCount);
		
		
		// Reloads "box1" if it is current, and loads it if another scene is current.
		if (Application.loadedLevelName == "box1")
			Application.LoadLevelAsync (Application.loadedLevelName);
		if (Application.loadedLevelName != "box1")
			Application.LoadLevel ("box1");
		
	}
	
}
