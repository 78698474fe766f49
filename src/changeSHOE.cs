/*
 * Applies one of eight textures to this object's renderer every frame, based on the shared
 * Shoe.ShoeCount. Its eight buttons set that count and save it to PlayerPrefs under "Shoe".
 * Shoe.ShoeCount is also set to 1 to 5 by changeLOADlevel's buttons, and those choices show up
 * here too.
 */
using UnityEngine;
using UnityEngine.UI;
public class changeSHOE : MonoBehaviour
{
    
    public Texture texture1;
    public Texture texture2;
    public Texture texture3;
    public Texture texture4;
    public Texture texture5;
    public Texture texture6;
    public Texture texture7;
    public Texture texture8;
    public Text PutVuru;
    public void Start()
    {
    
    }

    public void Update()
    {
        
        // The checks run in ascending order, and each later match overwrites the earlier
        // assignment. The texture used is textureN with N = min(ShoeCount, 8): ShoeCount 3 ends on
        // texture3 and 20 on texture8. ShoeCount 0 or below assigns nothing and leaves the current
        // texture.
        if(Shoe.ShoeCount >= 1)
        GetComponent<Renderer>().material.mainTexture = texture1;

        if(Shoe.ShoeCount >= 2)
        GetComponent<Renderer>().material.mainTexture = texture2;

        if(Shoe.ShoeCount >= 3)
        GetComponent<Renderer>().material.mainTexture = texture3;

        if(Shoe.ShoeCount >= 4)
        GetComponent<Renderer>().material.mainTexture = texture4;

        if(Shoe.ShoeCount >= 5)
        GetComponent<Renderer>().material.mainTexture = texture5;

        if(Shoe.ShoeCount >= 6)
        GetComponent<Renderer>().material.mainTexture = texture6;

        if(Shoe.ShoeCount >= 7)
        GetComponent<Renderer>().material.mainTexture = texture7;

        if(Shoe.ShoeCount >= 8)
        GetComponent<Renderer>().material.mainTexture = texture8;
    }
    /// <summary>
    /// Each button writes its number to the static count, which drives Update, and persists it
    /// under key "Shoe".
    /// </summary>
    public void Btn_SHOE1()
    {
        Shoe.ShoeCount = 1;
        PlayerPrefs.SetInt("Shoe",Shoe.ShoeCount);
    }

    public void Btn_SHOE2()
    {
        Shoe.ShoeCount = 2;
        PlayerPrefs.SetInt("Shoe",Shoe.ShoeCount);
    }

    public void Btn_SHOE3()
    {
        Shoe.ShoeCount = 3;
        PlayerPrefs.SetInt("Shoe",Shoe.ShoeCount);
    }

    public void Btn_SHOE4()
    {
        Shoe.ShoeCount = 4;
        PlayerPrefs.SetInt("Shoe",Shoe.ShoeCount);
    }

    public void Btn_SHOE5()
    {
        Shoe.ShoeCount = 5;
        PlayerPrefs.SetInt("Shoe",Shoe.ShoeCount);
    }

    public void Btn_SHOE6()
    {
        Shoe.ShoeCount = 6;
        PlayerPrefs.SetInt("Shoe",Shoe.ShoeCount);
    }

    public void Btn_SHOE7()
    {
        Shoe.ShoeCount = 7;
        PlayerPrefs.SetInt("Shoe",Shoe.ShoeCount);
    }

    public void Btn_SHOE8()
    {
        Shoe.ShoeCount = 8;
        PlayerPrefs.SetInt("Shoe",Shoe.ShoeCount);
    }
    
}
