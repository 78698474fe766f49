using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the shared gold total, labelled as currency, on a Text on the same object every frame.
/// </summary>
public class GoldpointLVL01 : MonoBehaviour {
    public Text txt;
    public static int goldCount;


    // use this for initialization
    void Start () {
        txt = GetComponent("Text") as Text;
	}
	
	// Update is called once per frame
	void Update () {

        txt.text = "CURRENCY: " + goldCount;

    }
}
