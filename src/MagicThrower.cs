/*
 * Turns emitter1's legacy particle emission on, plays a clip at volume scale 3, and turns emission
 * off again after four seconds.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(ParticleEmitter))]
[RequireComponent(typeof(AudioSource))]


public class MagicThrower : MonoBehaviour 
{

	public ParticleEmitter emitter1;

	public AudioClip emitter1_audio;
  
	public ParticleEmitter emitter2;

	/// <summary>
	/// Must be started with StartCoroutine, or neither the emission nor the wait takes place.
	/// </summary>
	public IEnumerator Magicthrow()
	{
		emitter1.emit = true;

		GetComponent<AudioSource>().PlayOneShot(emitter1_audio, 3);
		yield return new WaitForSeconds(4);
    	emitter1.emit = false;
		
	}
	
	
	public void somethinghappening ()
	{
		emitter2.emit = true;
	 	emitter2.emit = false;
	}
}
