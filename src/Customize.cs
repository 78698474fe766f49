/*
 * Shows at most one of seven objects in each of three groups (Dari, Hair, Vuru), chosen by the
 * shared static counters Dari.DariCount, Hair.HairCount and Vuru.VuruCount. Start hides all
 * twenty-one objects. After that, Update rereads the counters every frame and reapplies
 * visibility, so a change made by any script shows up on the next frame. The button methods set a
 * counter to a value from 1 to 8 and store it in PlayerPrefs under that group's key. A value of 8
 * hides the whole group, and a value of 0 or below leaves the group as it was.
 */
using UnityEngine;
using UnityEngine.UI;

public class Customize : MonoBehaviour {
    /// <summary>
    /// Slot n of each group is shown for counter value n. All seven objects per group must be
    /// assigned before Start runs.
    /// </summary>
    public GameObject Dari1, Dari2, Dari3, Dari4, Dari5, Dari6, Dari7;
    public GameObject Hair1, Hair2, Hair3, Hair4, Hair5, Hair6, Hair7;
    public GameObject Vuru1, Vuru2, Vuru3, Vuru4, Vuru5, Vuru6, Vuru7;
    public Text PutDari,PutHair,PutVuru;

	// Use this for initialization
	void Start () {
        // Everything starts hidden, so a group whose counter stays at 0 or below shows nothing.
        Dari1.SetActive(false);
        Dari2.SetActive(false);
        Dari3.SetActive(false);
        Dari4.SetActive(false);
        Dari5.SetActive(false);
        Dari6.SetActive(false);
        Dari7.SetActive(false);
        Hair1.SetActive(false);
        Hair2.SetActive(false);
        Hair3.SetActive(false);
        Hair4.SetActive(false);
        Hair5.SetActive(false);
        Hair6.SetActive(false);
        Hair7.SetActive(false);

        Vuru1.SetActive(false);
        Vuru2.SetActive(false);
        Vuru3.SetActive(false);
        Vuru4.SetActive(false);
        Vuru5.SetActive(false);
        Vuru6.SetActive(false);
        Vuru7.SetActive(false);
    }
	
	// Update is called once per frame
	void Update () {

        // These checks are not exclusive. Each one that passes runs in order and overrides the
        // earlier ones, so the last block whose condition holds decides the result. Example:
        // DariCount 5 runs the blocks for 1, 3, 4 and 5 and ends with only Dari5 shown.
        if (Dari.DariCount >= 1)
        {
            Dari1.SetActive(true);
            Dari2.SetActive(false);
            Dari3.SetActive(false);
            Dari4.SetActive(false);
            Dari5.SetActive(false);
            Dari6.SetActive(false);
            Dari7.SetActive(false);
        }
        // For a count of 2 the first block shows Dari1, and then this block switches to Dari2.
        // Every later check fails, so Dari2 stays shown.
        if (Dari.DariCount == 2)
        {
            Dari1.SetActive(false);
            Dari2.SetActive(true);
            Dari3.SetActive(false);
            Dari4.SetActive(false);
            Dari5.SetActive(false);
            Dari6.SetActive(false);
            Dari7.SetActive(false);
        }
        if (Dari.DariCount >= 3)
        {
            Dari1.SetActive(false);
            Dari2.SetActive(false);
            Dari3.SetActive(true);
            Dari4.SetActive(false);
            Dari5.SetActive(false);
            Dari6.SetActive(false);
            Dari7.SetActive(false);
        }
        if (Dari.DariCount >= 4)
        {
            Dari1.SetActive(false);
            Dari2.SetActive(false);
            Dari3.SetActive(false);
            Dari4.SetActive(true);
            Dari5.SetActive(false);
            Dari6.SetActive(false);
            Dari7.SetActive(false);
        }
        if (Dari.DariCount >= 5)
        {
            Dari1.SetActive(false);
            Dari2.SetActive(false);
            Dari3.SetActive(false);
            Dari4.SetActive(false);
            Dari5.SetActive(true);
            Dari6.SetActive(false);
            Dari7.SetActive(false);
        }
        if (Dari.DariCount >= 6)
        {
            Dari1.SetActive(false);
            Dari2.SetActive(false);
            Dari3.SetActive(false);
            Dari4.SetActive(false);
            Dari5.SetActive(false);
            Dari6.SetActive(true);
            Dari7.SetActive(false);
        }
        if (Dari.DariCount >= 7)
        {
            Dari1.SetActive(false);
            Dari2.SetActive(false);
            Dari3.SetActive(false);
            Dari4.SetActive(false);
            Dari5.SetActive(false);
            Dari6.SetActive(false);
            Dari7.SetActive(true);
        }
        // A count of 8 or more reaches this block last and hides all seven Dari objects. There is
        // no eighth object to show.
        if (Dari.DariCount >= 8)
        {
            Dari1.SetActive(false);
            Dari2.SetActive(false);
            Dari3.SetActive(false);
            Dari4.SetActive(false);
            Dari5.SetActive(false);
            Dari6.SetActive(false);
            Dari7.SetActive(false);
        }
        // The Hair group follows the same pattern, using its own counter and objects. Each
        // threshold from 1 to 8 overrides the ones before it.
        if (Hair.HairCount >= 1)
        {
            Hair1.SetActive(true);
            Hair2.SetActive(false);
            Hair3.SetActive(false);
            Hair4.SetActive(false);
            Hair5.SetActive(false);
            Hair6.SetActive(false);
            Hair7.SetActive(false);
        }
        if (Hair.HairCount >= 2)
        {
            Hair1.SetActive(false);
            Hair2.SetActive(true);
            Hair3.SetActive(false);
            Hair4.SetActive(false);
            Hair5.SetActive(false);
            Hair6.SetActive(false);
            Hair7.SetActive(false);
        }
        if (Hair.HairCount >= 3)
        {
            Hair1.SetActive(false);
            Hair2.SetActive(false);
            Hair3.SetActive(true);
            Hair4.SetActive(false);
            Hair5.SetActive(false);
            Hair6.SetActive(false);
            Hair7.SetActive(false);
        }
        if (Hair.HairCount >= 4)
        {
            Hair1.SetActive(false);
            Hair2.SetActive(false);
            Hair3.SetActive(false);
            Hair4.SetActive(true);
            Hair5.SetActive(false);
            Hair6.SetActive(false);
            Hair7.SetActive(false);
        }
        if (Hair.HairCount >= 5)
        {
            Hair1.SetActive(false);
            Hair2.SetActive(false);
            Hair3.SetActive(false);
            Hair4.SetActive(false);
            Hair5.SetActive(true);
            Hair6.SetActive(false);
            Hair7.SetActive(false);
        }
        if (Hair.HairCount >= 6)
        {
            Hair1.SetActive(false);
            Hair2.SetActive(false);
            Hair3.SetActive(false);
            Hair4.SetActive(false);
            Hair5.SetActive(false);
            Hair6.SetActive(true);
            Hair7.SetActive(false);
        }
        if (Hair.HairCount >= 7)
        {
            Hair1.SetActive(false);
            Hair2.SetActive(false);
            Hair3.SetActive(false);
            Hair4.SetActive(false);
            Hair5.SetActive(false);
            Hair6.SetActive(false);
            Hair7.SetActive(true);
        }
        if (Hair.HairCount >= 8)
        {
            Hair1.SetActive(false);
            Hair2.SetActive(false);
            Hair3.SetActive(false);
            Hair4.SetActive(false);
            Hair5.SetActive(false);
            Hair6.SetActive(false);
            Hair7.SetActive(false);
        }
        // The Vuru group works the same way, and its result does not depend on the Dari or Hair
        // counters.
        if (Vuru.VuruCount >= 1)
        {
            Vuru1.SetActive(true);
            Vuru2.SetActive(false);
            Vuru3.SetActive(false);
            Vuru4.SetActive(false);
            Vuru5.SetActive(false);
            Vuru6.SetActive(false);
            Vuru7.SetActive(false);
        }
        if (Vuru.VuruCount >= 2)
        {
            Vuru1.SetActive(false);
            Vuru2.SetActive(true);
            Vuru3.SetActive(false);
            Vuru4.SetActive(false);
            Vuru5.SetActive(false);
            Vuru6.SetActive(false);
            Vuru7.SetActive(false);
        }
        if (Vuru.VuruCount >= 3)
        {
            Vuru1.SetActive(false);
            Vuru2.SetActive(false);
            Vuru3.SetActive(true);
            Vuru4.SetActive(false);
            Vuru5.SetActive(false);
            Vuru6.SetActive(false);
            Vuru7.SetActive(false);
        }
        if (Vuru.VuruCount >= 4)
        {
            Vuru1.SetActive(false);
            Vuru2.SetActive(false);
            Vuru3.SetActive(false);
            Vuru4.SetActive(true);
            Vuru5.SetActive(false);
            Vuru6.SetActive(false);
            Vuru7.SetActive(false);
        }
        if (Vuru.VuruCount >= 5)
        {
            Vuru1.SetActive(false);
            Vuru2.SetActive(false);
            Vuru3.SetActive(false);
            Vuru4.SetActive(false);
            Vuru5.SetActive(true);
            Vuru6.SetActive(false);
            Vuru7.SetActive(false);
        }
        if (Vuru.VuruCount >= 6)
        {
            Vuru1.SetActive(false);
            Vuru2.SetActive(false);
            Vuru3.SetActive(false);
            Vuru4.SetActive(false);
            Vuru5.SetActive(false);
            Vuru6.SetActive(true);
            Vuru7.SetActive(false);
        }
        if (Vuru.VuruCount >= 7)
        {
            Vuru1.SetActive(false);
            Vuru2.SetActive(false);
            Vuru3.SetActive(false);
            Vuru4.SetActive(false);
            Vuru5.SetActive(false);
            Vuru6.SetActive(false);
            Vuru7.SetActive(true);
        }
        // Like the other groups, a Vuru count of 8 or more leaves every Vuru object hidden.
        if (Vuru.VuruCount >= 8)
        {
            Vuru1.SetActive(false);
            Vuru2.SetActive(false);
            Vuru3.SetActive(false);
            Vuru4.SetActive(false);
            Vuru5.SetActive(false);
            Vuru6.SetActive(false);
            Vuru7.SetActive(false);
        }
    }

    /// <summary>
    /// Each button method sets one group's counter to a fixed value. It does not toggle any objects
    /// itself; the next Update shows the matching slot.
    /// </summary>
    public void Btn_Dari1()
    {
        Dari.DariCount = 1;
        // The choice is stored under the "Dari" key. PlayerPrefs keeps it in memory until it is
        // saved or the application quits.
        PlayerPrefs.SetInt("Dari", Dari.DariCount);

    }
    public void Btn_Dari2()
    {
        Dari.DariCount = 2;
        PlayerPrefs.SetInt("Dari", Dari.DariCount);

    }
    public void Btn_Dari3()
    {
        Dari.DariCount = 3;
        PlayerPrefs.SetInt("Dari", Dari.DariCount);

    }
    public void Btn_Dari4()
    {
        Dari.DariCount = 4;
        PlayerPrefs.SetInt("Dari", Dari.DariCount);

    }
    public void Btn_Dari5()
    {
        Dari.DariCount = 5;
        PlayerPrefs.SetInt("Dari", Dari.DariCount);

    }
    public void Btn_Dari6()
    {
        Dari.DariCount = 6;
        PlayerPrefs.SetInt("Dari", Dari.DariCount);

    }
    public void Btn_Dari7()
    {
        Dari.DariCount = 7;
        PlayerPrefs.SetInt("Dari", Dari.DariCount);

    }
    /// <summary>
    /// Value 8 is the setting that hides every Dari object once Update runs.
    /// </summary>
    public void Btn_Dari8()
    {
        Dari.DariCount = 8;
        PlayerPrefs.SetInt("Dari", Dari.DariCount);

    }
    /// <summary>
    /// The Hair buttons write to the shared Hair.HairCount and to the "Hair" key in the same way.
    /// </summary>
    public void Btn_Hair1()
    {
        Hair.HairCount = 1;
        PlayerPrefs.SetInt("Hair", Hair.HairCount);

    }
    public void Btn_Hair2()
    {
        Hair.HairCount = 2;
        PlayerPrefs.SetInt("Hair", Hair.HairCount);

    }
    public void Btn_Hair3()
    {
        Hair.HairCount = 3;
        PlayerPrefs.SetInt("Hair", Hair.HairCount);

    }
    public void Btn_Hair4()
    {
        Hair.HairCount = 4;
        PlayerPrefs.SetInt("Hair", Hair.HairCount);

    }
    public void Btn_Hair5()
    {
        Hair.HairCount = 5;
        PlayerPrefs.SetInt("Hair", Hair.HairCount);

    }
    public void Btn_Hair6()
    {
        Hair.HairCount = 6;
        PlayerPrefs.SetInt("Hair", Hair.HairCount);

    }
    public void Btn_Hair7()
    {
        Hair.HairCount = 7;
        PlayerPrefs.SetInt("Hair", Hair.HairCount);

    }
    public void Btn_Hair8()
    {
        Hair.HairCount = 8;
        PlayerPrefs.SetInt("Hair", Hair.HairCount);

    }
    /// <summary>
    /// The Vuru buttons write to the shared Vuru.VuruCount and to the "Vuru" key in the same way.
    /// </summary>
    public void Btn_Vuru1()
    {
        Vuru.VuruCount = 1;
        PlayerPrefs.SetInt("Vuru", Vuru.VuruCount);

    }
    public void Btn_Vuru2()
    {
        Vuru.VuruCount = 2;
        PlayerPrefs.SetInt("Vuru", Vuru.VuruCount);

    }
    public void Btn_Vuru3()
    {
        Vuru.VuruCount = 3;
        PlayerPrefs.SetInt("Vuru", Vuru.VuruCount);

    }
    public void Btn_Vuru4()
    {
        Vuru.VuruCount = 4;
        PlayerPrefs.SetInt("Vuru", Vuru.VuruCount);

    }
    public void Btn_Vuru5()
    {
        Vuru.VuruCount = 5;
        PlayerPrefs.SetInt("Vuru", Vuru.VuruCount);

    }
    public void Btn_Vuru6()
    {
        Vuru.VuruCount = 6;
        PlayerPrefs.SetInt("Vuru", Vuru.VuruCount);

    }
    public void Btn_Vuru7()
    {
        Vuru.VuruCount = 7;
        PlayerPrefs.SetInt("Vuru", Vuru.VuruCount);

    }
    public void Btn_Vuru8()
    {
        Vuru.VuruCount = 8;
        // After this call Update hides all seven Vuru objects on its next run.
        PlayerPrefs.SetInt("Vuru", Vuru.VuruCount);

    }
}
