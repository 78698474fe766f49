/*
 * Plays a one-shot clip on this object's AudioSource at volume scale 3 and keeps the
 * ParticleSystem's playOnAwake set for four seconds.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(ParticleSystem))]
[RequireComponent(typeof(AudioSource))]
public class FireEffect : MonoBehaviour {
	
	public ParticleSystem emitter1;

	public AudioClip emitter1_audio;
  
	public ParticleSystem emitter2;
	
	
	/// <summary>
	/// The body runs only when started through StartCoroutine; a plain call just returns the
	/// iterator.
	/// </summary>
	public IEnumerator fire()
	{
		GetComponent<ParticleSystem>().playOnAwake = true;
		GetComponent<AudioSource>().PlayOneShot(emitter1_audio, 3);
		yield return new WaitForSeconds(4);
		GetComponent<ParticleSystem>().playOnAwake = false;
	}
	
}
