/// <summary>
/// Applies damage and pickups to the shared static playerHealth when this object's trigger meets
/// another collider, choosing the case by the other collider's name. Damage amounts come from the
/// static P_ loss fields, which start at 0 and are set per opponent by the Menu_buttons loaders
/// before box1 loads. Each of the four hit cases also raises HitcountE.hitCountE, plays one of
/// three blood particle systems and sets Animator parameters.
/// </summary>
[System.Serializable]
public class HealthEnemyJS : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static int playerHealth = 100;
	public UnityEngine.GameObject blood4;
	public UnityEngine.GameObject blood5;
	public UnityEngine.GameObject blood6;
	[System.NonSerialized]
	public static int P_HeadLLoss = 0;
	[System.NonSerialized]
	public static int P_HeadRLoss = 0;
	[System.NonSerialized]
	public static int P_BellyDLoss = 0;
	[System.NonSerialized]
	public static int P_BellyULoss = 0;
	public UnityEngine.Animator anim;
	public UnityEngine.Animation animation;
	
	public virtual void  Start ()
	{
		UnityEngine.Debug.Log("PLAYER HEALTH: " + playerHealth);
		anim = ((UnityEngine.Animator)GetComponent("Animator"));
	}
	
	public virtual void  OnTriggerEnter ( UnityEngine.Collider other )
	{
		// The hit integers are cleared on every trigger, so playerhit1 or playerhit2 set below
		// stay 1 until the next one.
		anim.SetInteger("playerhitmax",0);
		anim.SetInteger("playerhit1",0);
		anim.SetInteger("playerhit2",0);
		anim.SetInteger("playerhit3",0);
		// Each case compares the exact name, and the names differ, so at most one branch runs per
		// trigger; an unmatched name only clears the integers above.
		if(other.name=="Health")
		{
			// No cap is applied here: 90 becomes 120.
			playerHealth+=30;
			UnityEngine.Debug.Log("getting health");
		}
		if(other.name=="headHit")
		{
			// With P_HeadLLoss at 3, health 100 drops to 97; if no loader has set it yet, the hit
			// costs 0.
			playerHealth-=P_HeadLLoss;
			HitcountE.hitCountE++;
			blood4.GetComponent<UnityEngine.ParticleSystem>().Play();
			// Head hits set only their own side's bool and clear every attack, dodge and shield
			// bool.
			anim.SetBool("headlefthit",true);
			anim.SetBool("headrighthit",false);
			anim.SetBool("Rightblow",false);
			anim.SetBool("Leftblow",false);
			anim.SetBool("SwingLeftBlow",false);
			anim.SetBool("MagicThrow",false);
			anim.SetBool("dogdeLeft",false);
			anim.SetBool("DodgeRight",false);
			anim.SetBool("JumpBack",false);
			anim.SetBool("Shild",false);
			UnityEngine.Debug.Log("Player got HIT on HEAD. Player Health: " + playerHealth);
		}
		if(other.name=="headHitR")
		{
			playerHealth-=P_HeadRLoss;
			HitcountE.hitCountE++;
			blood4.GetComponent<UnityEngine.ParticleSystem>().Play();
			anim.SetBool("headrighthit",true);
			anim.SetBool("headlefthit",false);
			anim.SetBool("Rightblow",false);
			anim.SetBool("Leftblow",false);
			anim.SetBool("SwingLeftBlow",false);
			anim.SetBool("MagicThrow",false);
			anim.SetBool("dogdeLeft",false);
			anim.SetBool("DodgeRight",false);
			anim.SetBool("JumpBack",false);
			anim.SetBool("Shild",false);
			UnityEngine.Debug.Log("Player got HIT on HEAD. Player Health: " + playerHealth);
		}
		if(other.name=="abdomenHit")
		{
			anim.SetInteger("playerhit2",1);
			playerHealth-=P_BellyDLoss;
			HitcountE.hitCountE++;
			blood5.GetComponent<UnityEngine.ParticleSystem>().Play();
			anim.SetBool("playerhitmid",true);
			UnityEngine.Debug.Log("Player got HIT on CHEST. Player Health: " + playerHealth);
		}
		if(other.name=="upabdomenHit")
		{
			playerHealth-=P_BellyULoss;
			HitcountE.hitCountE++;
			blood6.GetComponent<UnityEngine.ParticleSystem>().Play();
			anim.SetInteger("playerhit1",1);
			UnityEngine.Debug.Log("Player got HIT on HIP. Player Health: " + playerHealth);
		}
	}
	public virtual void Main(){}
}
