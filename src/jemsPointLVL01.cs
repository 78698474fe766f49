using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows gold as whole hundreds.
/// </summary>
public class jemsPointLVL01: MonoBehaviour {
	

	public Text txt;
	
	[NonSerialized]
	public static int jemsCount;
	
	// Use this for initialization
	public void Start () {
		txt = GetComponent("Text") as Text;
		
	}
	
	// Update is called once per frame
	public void Update () {
		
		// Integer division drops the remainder: 250 gold shows 2.
		jemsCount = GoldpointLVL01.goldCount/100;
		
		txt.text = "MILLIONS: " + jemsCount;	
	}
}
