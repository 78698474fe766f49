/*
 * Positions two panels by world position: Start puts kopanel1 at the origin and parks kopanel2
 * above it, and ChinaEnd swaps them and plays sound2 at volume scale 3.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(AudioSource))]
public class KoPanelManager : MonoBehaviour {
	
	public AudioClip sound1;
	public AudioClip sound2;
	public AudioClip sound3;
	
	public GameObject kopanel1;
	public GameObject kopanel2;
	
	public void Start () {
	
		 kopanel1.transform.position = new Vector3 (0, 0, 0);
		 kopanel2.transform.position = new Vector3 (0, 1142.56f, 0);
 
	}
	
	public void ChinaEnd () {
		
		kopanel1.transform.position = new Vector3 (0, 2000, 0);
		kopanel2.transform.position = new Vector3 (0.5f, 0.5f, 0);
		
		GetComponent<AudioSource>().PlayOneShot(sound2, 3);
	}

}
