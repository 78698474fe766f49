using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Shows the shared help flag on a Text on the same object. A value of 1 means the first-run help
/// was dismissed.
/// </summary>
public class Helpcanvas : MonoBehaviour
{
    public Text txt;
    public static int HelpCount;


    // Use this for initialization
    void Start()
    {
        txt = GetComponent("Text") as Text;
    }

    // Update is called once per frame
    void Update()
    {
        txt.text = "HELP: " + HelpCount;
    }
}
