using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Shows the shared beard choice on a Text on the same object, refreshed every frame.
/// </summary>
public class Dari : MonoBehaviour
{
    public Text txt;
    public static int DariCount;

    // Use this for initialization
    void Start()
    {
        txt = GetComponent("Text") as Text;
    }

    // Update is called once per frame
    void Update()
    {
        txt.text = "Dari: " + DariCount;

    }
}
