/// <summary>
/// Moves the shared static game values to and from PlayerPrefs. Start restores them when the object
/// starts, Save writes them, Load restores a smaller set, New starts fresh progress, and
/// claim_reward_chinese grants a reward and saves it. Reading a key that was never written returns
/// 0, so a first run starts with 0 gold, gems and magic.
/// </summary>
[System.Serializable]
public class SaveLoadButtonsJS : UnityEngine.MonoBehaviour
{
	
	/// <summary>
	/// HEALTH alone is guarded: a stored 0, like a missing key, keeps the current playerHealth
	/// instead of setting it to 0.
	/// </summary>
	public virtual void  Start ()
	{
		// Load PLAYER HEALTH, GOLD, JEMS and MAGIC registers.
		if(UnityEngine.PlayerPrefs.GetInt("HEALTH")!=0)HealthEnemyJS.playerHealth=UnityEngine.PlayerPrefs.GetInt("HEALTH");
		GoldpointLVL01.goldCount=UnityEngine.PlayerPrefs.GetInt("GOLD");
		jemsPointLVL01.jemsCount=UnityEngine.PlayerPrefs.GetInt("JEMS");
		MagicPointLVL01.MagicCount=UnityEngine.PlayerPrefs.GetInt("MAGIC");
		// These item counts are read here, but none of this class's methods writes them.
		Dari.DariCount=UnityEngine.PlayerPrefs.GetInt("Dari");
		Hair.HairCount=UnityEngine.PlayerPrefs.GetInt("Hair");
		Vuru.VuruCount=UnityEngine.PlayerPrefs.GetInt("Vuru");
		Gloves.GlovesCount=UnityEngine.PlayerPrefs.GetInt("Gloves");
		Pant.PantCount=UnityEngine.PlayerPrefs.GetInt("Pant");
		Shoe.ShoeCount=UnityEngine.PlayerPrefs.GetInt("Shoe");
		Body.BodyCount=UnityEngine.PlayerPrefs.GetInt("Body");
		global::Level.LevelCount=UnityEngine.PlayerPrefs.GetInt("LEVEL");
		Helpcanvas.HelpCount=UnityEngine.PlayerPrefs.GetInt("HELP");
		Score.ScoreCount=UnityEngine.PlayerPrefs.GetInt("SCORE");
		
	}
	
	public virtual void  Save ()
	{
		// Save PLAYER HEALTH and GOLD registers.
		UnityEngine.PlayerPrefs.SetInt("HEALTH",HealthEnemyJS.playerHealth);
		// Writes the same keys as Menu_buttons.quit_Game, without quitting.
		UnityEngine.PlayerPrefs.SetInt("GOLD",GoldpointLVL01.goldCount);
		UnityEngine.PlayerPrefs.SetInt("JEMS",jemsPointLVL01.jemsCount);
		UnityEngine.PlayerPrefs.SetInt("MAGIC",MagicPointLVL01.MagicCount);
		UnityEngine.PlayerPrefs.SetInt("LEVEL",global::Level.LevelCount);
		UnityEngine.PlayerPrefs.SetInt("HELP",Helpcanvas.HelpCount);
		UnityEngine.PlayerPrefs.SetInt("SCORE",Score.ScoreCount);
	}
	
	/// <summary>
	/// Load skips LEVEL, SCORE and the item keys, so those keep their in-memory values.
	/// </summary>
	public virtual void  Load ()
	{
		// Load PLAYER HEALTH and GOLD registers.
		if(UnityEngine.PlayerPrefs.GetInt("HEALTH")!=0)HealthEnemyJS.playerHealth=UnityEngine.PlayerPrefs.GetInt("HEALTH");
		GoldpointLVL01.goldCount=UnityEngine.PlayerPrefs.GetInt("GOLD");
		jemsPointLVL01.jemsCount=UnityEngine.PlayerPrefs.GetInt("JEMS");
		MagicPointLVL01.MagicCount=UnityEngine.PlayerPrefs.GetInt("MAGIC");
		Helpcanvas.HelpCount=UnityEngine.PlayerPrefs.GetInt("HELP");
	}
	
	public virtual void  New ()
	{
		HealthEnemyJS.playerHealth=100;
		GoldpointLVL01.goldCount=100;
		jemsPointLVL01.jemsCount=1;
		UnityEngine.PlayerPrefs.SetInt("HEALTH",HealthEnemyJS.playerHealth);
		UnityEngine.PlayerPrefs.SetInt("GOLD",GoldpointLVL01.goldCount);
		UnityEngine.PlayerPrefs.SetInt("JEMS",jemsPointLVL01.jemsCount);
		// MAGIC is saved with whatever value it already has, since New does not reset it.
		UnityEngine.PlayerPrefs.SetInt("MAGIC",MagicPointLVL01.MagicCount);
	}
	
	public virtual void  claim_reward_chinese ()
	{
		HealthEnemyJS.playerHealth+=100;
		GoldpointLVL01.goldCount+=50;
		// Health is capped after the bonus, so 70 + 100 = 170 is stored as 100, while gold gets 50
		// with no cap.
		if(HealthEnemyJS.playerHealth>=100)HealthEnemyJS.playerHealth=100;
		global::Level.LevelCount++;
		// increase LevelCount by 1
		UnityEngine.PlayerPrefs.SetInt("HEALTH",HealthEnemyJS.playerHealth);
		UnityEngine.PlayerPrefs.SetInt("GOLD",GoldpointLVL01.goldCount);
		UnityEngine.PlayerPrefs.SetInt("JEMS",jemsPointLVL01.jemsCount);
		UnityEngine.PlayerPrefs.SetInt("MAGIC",MagicPointLVL01.MagicCount);
		// SCORE is not written here.
		UnityEngine.PlayerPrefs.SetInt("LEVEL",global::Level.LevelCount);
	}
	public virtual void Main(){}
}
