/// <summary>
/// Tracks the enemy's health as a shared static and reacts when a collider enters its trigger: the
/// other object's name picks a hit zone, which subtracts that zone's damage, counts the hit in
/// Hitcount.hitCount, plays a blood effect and pays out rewards. The damage statics start at 0
/// until something sets them, e.g. the Menu_buttons country loaders before box1 loads.
/// </summary>
[System.Serializable]
public class HealthPlayerJS : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static int enemyHealth = 100;
	public UnityEngine.GameObject blood1;
	public UnityEngine.GameObject blood2;
	public UnityEngine.GameObject blood3;
	public UnityEngine.Animator anim;
	public UnityEngine.Animation animation;
	[System.NonSerialized]
	public static int HeadLLoss = 0;
	[System.NonSerialized]
	public static int HeadRLoss = 0;
	[System.NonSerialized]
	public static int BellyDLoss = 0;
	[System.NonSerialized]
	public static int BellyULoss = 0;
	
	public virtual void  Start ()
	{
		UnityEngine.Debug.Log("ENEMY HEALTH: " + enemyHealth);
		// Replaces any Animator assigned in the Inspector.
		anim = ((UnityEngine.Animator)GetComponent("Animator"));
	}
	
	public virtual void  OnTriggerEnter ( UnityEngine.Collider other )
	{
		// A Health pickup only logs here; the player's gain happens in HealthEnemyJS.
		if(other.name=="Health")
		{
			UnityEngine.Debug.Log("getting health");
		}
		if(other.name=="EheadHit")
		{
			// Only the head zones drive the Animator: EheadHit raises eheadrighthit and EheadHitR
			// raises eheadlefthit.
			anim.SetBool("backtomainE",false);
			anim.SetBool("eheadrighthit",true);
			enemyHealth-=HeadLLoss;
			Hitcount.hitCount++;
			blood1.GetComponent<UnityEngine.ParticleSystem>().Play();
			// A head hit pays 6 gold and a body hit pays 2. Every hit also costs 1 magic, with no
			// floor, and gives 1 gem.
			GoldpointLVL01.goldCount+=6;
			MagicPointLVL01.MagicCount-=1;
			jemsPointLVL01.jemsCount+=1;
		}
		if(other.name=="EheadHitR")
		{
			anim.SetBool("backtomainE",false);
			anim.SetBool("eheadlefthit",true);
			Hitcount.hitCount++;
			enemyHealth-=HeadRLoss;
			blood1.GetComponent<UnityEngine.ParticleSystem>().Play();
			GoldpointLVL01.goldCount+=6;
			MagicPointLVL01.MagicCount-=1;
			jemsPointLVL01.jemsCount+=1;
		}
		// Body hits change no Animator state.
		if(other.name=="EabdomenHit")
		{
			enemyHealth-=BellyDLoss;
			Hitcount.hitCount++;
			blood2.GetComponent<UnityEngine.ParticleSystem>().Play();
			GoldpointLVL01.goldCount+=2;
			MagicPointLVL01.MagicCount-=1;
			jemsPointLVL01.jemsCount+=1;
		}
		if(other.name=="EupabdomenHit")
		{
			enemyHealth-=BellyULoss;
			Hitcount.hitCount++;
			blood3.GetComponent<UnityEngine.ParticleSystem>().Play();
			GoldpointLVL01.goldCount+=2;
			MagicPointLVL01.MagicCount-=1;
			jemsPointLVL01.jemsCount+=1;
		}
	}
	public virtual void Main(){}
}
