using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the shared static EnergyCount on a Text on the same object every frame.
/// </summary>
public class EnergypointLVL01 : MonoBehaviour {
    public Text txt;
    public static int EnergyCount;


    // use this for initialization
    void Start () {
        txt = GetComponent("Text") as Text;
	}
	
	// Update is called once per frame
	void Update () {
        txt.text = "CURRENCY: " + EnergyCount;
    }
}
