using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the shared body choice on a Text on the same object, refreshed every frame.
/// </summary>
public class Body : MonoBehaviour {
    public Text txt;
    public static int BodyCount;

    // use this for initialization
    void Start () {
        txt = GetComponent("Text") as Text;
	}
	
	// Update is called once per frame
	void Update () {
        txt.text = "Body: " + BodyCount;
    }
}
