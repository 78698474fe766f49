/*
 * Gold pickup. When an object tagged "Player" enters its trigger, it adds 5 to the shared gold
 * count, plays the fx particles, and destroys itself 0.6 seconds later.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class pickGold : MonoBehaviour {
	
	public  int health;
	
	public Animator anim;
	
	public Animation animation;
	
	public GameObject fx;
	
	public Text txt;
	
	/// <summary>
	/// Copies HealthPlayerJS.enemyHealth once at construction; later changes to that value do not
	/// reach health.
	/// </summary>
	public pickGold () 
	{
		health=HealthPlayerJS.enemyHealth;
	}
	
	public void start()
	{
		anim = GetComponent("Animator") as Animator;
		txt = GetComponent("Text") as Text;
	}
	
	public IEnumerator OnTriggerEnter (Collider other)
	{
		if(other.tag=="Player")
		{
			GoldpointLVL01.goldCount+=5;
			// Disabling the collider before the wait stops further trigger calls, so each pickup
			// adds its 5 gold only once.
			GetComponent<Collider>().enabled = false;
			
            fx.GetComponent<ParticleSystem>().Play();
			Debug.Log("got gold");
			yield return new WaitForSeconds(0.6f);
			Destroy(gameObject);
			
			
		}
	}
}
