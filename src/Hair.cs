using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the shared hair choice on a Text on the same object every frame.
/// </summary>
public class Hair : MonoBehaviour {
    public Text txt;
    public static int HairCount;
    

    // use this for initialization
    void Start () {
        txt = GetComponent("Text") as Text;
	}
	
	// Update is called once per frame
	void Update () {
        txt.text = "Hair: " + HairCount;

    }
}
