using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the shared level count on a Text on the same object every frame.
/// </summary>
public class Level : MonoBehaviour
{
    public Text txt;
    public static int LevelCount;

    // Use this for initialization
    void Start()
    {
        txt = GetComponent("Text") as Text;
    }

    // Update is called once per frame
    void Update()
    {
        txt.text = "LEVEL: " + LevelCount;

    }
}
