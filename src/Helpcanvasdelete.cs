/*
 * Removes the help canvas once help has been dismissed. On dismissal it also resets the shared
 * game counters to their starting values and writes them to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class Helpcanvasdelete : MonoBehaviour {
    public Text txt;
    public static int HelpCount;

    public GameObject helpcanvasdlete;

    // Use this for initialization
    void Start () {
        // A HelpCount of 1 marks help as already seen, so the canvas is destroyed as soon as this
        // object starts.
        if (Helpcanvas.HelpCount == 1)
        {
            Destroy(helpcanvasdlete);
        }
        PlayerPrefs.SetInt("HELP", Helpcanvas.HelpCount);
    }

    public void menu_help_release()
    {
        HealthPlayerJS.enemyHealth = 100;
        HealthEnemyJS.playerHealth = 100;
        GoldpointLVL01.goldCount = 100;
        jemsPointLVL01.jemsCount = 50;
        MagicPointLVL01.MagicCount = 10;
        Level.LevelCount = 0;
        // This is set before the saves below, so the "HELP" key stores 1 and later Start calls
        // remove the canvas at once.
        Helpcanvas.HelpCount = 1;

        Destroy(helpcanvasdlete);

        PlayerPrefs.SetInt("HEALTH", HealthEnemyJS.playerHealth);
        PlayerPrefs.SetInt("GOLD", GoldpointLVL01.goldCount);
        PlayerPrefs.SetInt("JEMS", jemsPointLVL01.jemsCount);
        PlayerPrefs.SetInt("MAGIC", MagicPointLVL01.MagicCount);
        PlayerPrefs.SetInt("LEVEL", Level.LevelCount);
        PlayerPrefs.SetInt("HELP", Helpcanvas.HelpCount);



    }
}
