/*
 * Shows one of five stadium objects, chosen every frame from the shared Level.LevelCount. Five
 * buttons set the shared Shoe.ShoeCount and save the current level to PlayerPrefs. Start shows the
 * China stadium alone until Update applies LevelCount. LevelCount 0 to 9 walks through the five
 * stadiums twice in the same order.
 */
using UnityEngine;
using UnityEngine.UI;
public class changeLOADlevel : MonoBehaviour
{
    public GameObject Stadium1_CHINA;
    public GameObject Stadium2_BRAZIL;
    public GameObject Stadium3_RUSSIA;
    public GameObject Stadium4_UK;
    public GameObject Stadium5_USA;
    public Text PutVuru;

    public void Start()
    {
        
        Stadium1_CHINA.SetActive(true);
        Stadium2_BRAZIL.SetActive(false);
        Stadium3_RUSSIA.SetActive(false);
        Stadium4_UK.SetActive(false);
        Stadium5_USA.SetActive(false);
    }

    public void Update()
    {
        
        // Each branch activates exactly one stadium, namely LevelCount modulo 5 for values 0 to 9.
        // So 0 and 5 give China, 1 and 6 Brazil, 2 and 7 Russia, 3 and 8 UK, and 4 and 9 USA. A
        // value outside 0 to 9 matches no branch and leaves whichever stadium was active in the
        // previous frame.
        if(Level.LevelCount == 0)
        {
            Stadium1_CHINA.SetActive(true);
            Stadium2_BRAZIL.SetActive(false);
            Stadium3_RUSSIA.SetActive(false);
            Stadium4_UK.SetActive(false);
            Stadium5_USA.SetActive(false);
        }
        
        if(Level.LevelCount == 1)
        {
            Stadium1_CHINA.SetActive(false);
            Stadium2_BRAZIL.SetActive(true);
            Stadium3_RUSSIA.SetActive(false);
            Stadium4_UK.SetActive(false);
            Stadium5_USA.SetActive(false);
        }

        if(Level.LevelCount == 2)
        {
            Stadium1_CHINA.SetActive(false);
            Stadium2_BRAZIL.SetActive(false);
            Stadium3_RUSSIA.SetActive(true);
            Stadium4_UK.SetActive(false);
            Stadium5_USA.SetActive(false);
        }

        if(Level.LevelCount == 3)
        {
            Stadium1_CHINA.SetActive(false);
            Stadium2_BRAZIL.SetActive(false);
            Stadium3_RUSSIA.SetActive(false);
            Stadium4_UK.SetActive(true);
            Stadium5_USA.SetActive(false);
        }

        if(Level.LevelCount == 4)
        {
            Stadium1_CHINA.SetActive(false);
            Stadium2_BRAZIL.SetActive(false);
            Stadium3_RUSSIA.SetActive(false);
            Stadium4_UK.SetActive(false);
            Stadium5_USA.SetActive(true);
        }

        // Second cycle: LevelCount 5 repeats the layout of LevelCount 0.
        if(Level.LevelCount == 5)
        {
            Stadium1_CHINA.SetActive(true);
            Stadium2_BRAZIL.SetActive(false);
            Stadium3_RUSSIA.SetActive(false);
            Stadium4_UK.SetActive(false);
            Stadium5_USA.SetActive(false);
        }

        if(Level.LevelCount == 6)
        {
            Stadium1_CHINA.SetActive(false);
            Stadium2_BRAZIL.SetActive(true);
            Stadium3_RUSSIA.SetActive(false);
            Stadium4_UK.SetActive(false);
            Stadium5_USA.SetActive(false);
        }

        if(Level.LevelCount == 7)
        {
            Stadium1_CHINA.SetActive(false);
            Stadium2_BRAZIL.SetActive(false);
            Stadium3_RUSSIA.SetActive(true);
            Stadium4_UK.SetActive(false);
            Stadium5_USA.SetActive(false);
        }

        if(Level.LevelCount == 8)
        {
            Stadium1_CHINA.SetActive(false);
            Stadium2_BRAZIL.SetActive(false);
            Stadium3_RUSSIA.SetActive(false);
            Stadium4_UK.SetActive(true);
            Stadium5_USA.SetActive(false);
        }

        if(Level.LevelCount == 9)
        {
            Stadium1_CHINA.SetActive(false);
            Stadium2_BRAZIL.SetActive(false);
            Stadium3_RUSSIA.SetActive(false);
            Stadium4_UK.SetActive(false);
            Stadium5_USA.SetActive(true);
        }
    }

    /// <summary>
    /// Sets the shoe choice that changeSHOE.Update reads. The value written to PlayerPrefs here is
    /// the level, under key "LEVEL", not the shoe; changeSHOE stores shoes under "Shoe".
    /// </summary>
    public void Btn_SHOE1()
    {
        Shoe.ShoeCount = 1;
        PlayerPrefs.SetInt("LEVEL",Level.LevelCount);
    }

    public void Btn_SHOE2()
    {
        Shoe.ShoeCount = 2;
        PlayerPrefs.SetInt("LEVEL",Level.LevelCount);
    }

    public void Btn_SHOE3()
    {
        Shoe.ShoeCount = 3;
        PlayerPrefs.SetInt("LEVEL",Level.LevelCount);
    }

    public void Btn_SHOE4()
    {
        Shoe.ShoeCount = 4;
        PlayerPrefs.SetInt("LEVEL",Level.LevelCount);
    }

    public void Btn_SHOE5()
    {
        // Btn_SHOE1 through Btn_SHOE5 differ only in the shoe number 1 to 5, so textures 6 to 8 in
        // changeSHOE are not reachable from these buttons.
        Shoe.ShoeCount = 5;
        PlayerPrefs.SetInt("LEVEL",Level.LevelCount);
    }
}
