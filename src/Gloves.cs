using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the shared gloves count on a Text on the same object every frame.
/// </summary>
public class Gloves : MonoBehaviour {
    public Text txt;
    public static int GlovesCount;

    // use this for initialization
    void Start () {
        txt = GetComponent("Text") as Text;
	}
	
	// Update is called once per frame
	void Update () {
        txt.text = "Gloves: " + GlovesCount;
    }
}
