/*
 * Shows or hides six attack objects every frame by comparing the shared GoldpointLVL01.goldCount
 * against six thresholds set in the Inspector. Start shows all six and copies the gold count into
 * remainingHits.hitRemain. Update then decides visibility from the current gold count.
 */
using UnityEngine;

public class AttackVisibility:MonoBehaviour {
	
	public GameObject attack01;
	public GameObject attack02;
	public GameObject attack03;
	public GameObject attack04;
	public GameObject attack05;
	public GameObject attack06;
	
	/// <summary>
	/// Threshold for attack01; each coincountN pairs with attackN by its number.
	/// </summary>
	public int coincount1;
	public int coincount2;
	public int coincount3;
	public int coincount4;
	public int coincount5;
	public int coincount6;
	
	// Use this for initialization
	public void Start () {
		
		attack01.SetActive(true);
		attack02.SetActive(true);
		attack03.SetActive(true);
		attack04.SetActive(true);
		attack05.SetActive(true);
		attack06.SetActive(true);
        remainingHits.hitRemain = GoldpointLVL01.goldCount;
		
	}
	
	// Update is called once per frame
	public void Update () {
	
		// Exactly one of the first two blocks runs each frame, and both re-enable attack02 through
		// attack06, so each later block only has to hide its own object. Net effect: attackN ends
		// the frame hidden when goldCount <= coincountN and shown otherwise. With coincount3 = 30,
		// gold 30 hides attack03 and gold 31 shows it.
		if (GoldpointLVL01.goldCount >=coincount1)
		{
			attack01.SetActive(true);
			attack02.SetActive(true);
			attack03.SetActive(true);
			attack04.SetActive(true);
			attack05.SetActive(true);
			attack06.SetActive(true);
		}
		if(GoldpointLVL01.goldCount <=coincount1)
		{
			attack01.SetActive(false);
			attack02.SetActive(true);
			attack03.SetActive(true);
			attack04.SetActive(true);
			attack05.SetActive(true);
			attack06.SetActive(true);
		}
		if (GoldpointLVL01.goldCount <=coincount2) 
		{
			attack02.SetActive(false);
			attack03.SetActive(true);
			attack04.SetActive(true);
			attack05.SetActive(true);
			attack06.SetActive(true);
		}
		
		if (GoldpointLVL01.goldCount <=coincount3) 
		{
			attack03.SetActive(false);
			attack04.SetActive(true);
			attack05.SetActive(true);
			attack06.SetActive(true);
		}
		
		if (GoldpointLVL01.goldCount <=coincount4) 
		{
			attack04.SetActive(false);
			attack05.SetActive(true);
			attack06.SetActive(true);
		}
		
		if (GoldpointLVL01.goldCount <=coincount5) 
		{
			attack05.SetActive(false);
			attack06.SetActive(true);
		}
		
		if (GoldpointLVL01.goldCount <=coincount6) 
		{
			attack06.SetActive(false);
		} 
	}
}
