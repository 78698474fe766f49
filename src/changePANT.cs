/*
 * Applies one of eight textures to this object's renderer every frame, based on the shared
 * Pant.PantCount. Its eight buttons set that count and save it to PlayerPrefs under "Pant", and
 * Update shows the choice on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class changePANT : MonoBehaviour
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
        // assignment. The texture used is textureN with N = min(PantCount, 8): PantCount 5 ends on
        // texture5 and 12 on texture8. PantCount 0 or below matches nothing, so the material keeps
        // its current texture.
        if(Pant.PantCount >= 1)
        GetComponent<Renderer>().material.mainTexture = texture1;

        if(Pant.PantCount >= 2)
        GetComponent<Renderer>().material.mainTexture = texture2;

        if(Pant.PantCount >= 3)
        GetComponent<Renderer>().material.mainTexture = texture3;

        if(Pant.PantCount >= 4)
        GetComponent<Renderer>().material.mainTexture = texture4;

        if(Pant.PantCount >= 5)
        GetComponent<Renderer>().material.mainTexture = texture5;

        if(Pant.PantCount >= 6)
        GetComponent<Renderer>().material.mainTexture = texture6;

        if(Pant.PantCount >= 7)
        GetComponent<Renderer>().material.mainTexture = texture7;

        if(Pant.PantCount >= 8)
        GetComponent<Renderer>().material.mainTexture = texture8;
    }
    /// <summary>
    /// Each button writes its number to the static count, which drives Update, and persists it
    /// under key "Pant".
    /// </summary>
    public void Btn_pant1()
    {
        Pant.PantCount = 1;
        PlayerPrefs.SetInt("Pant",Pant.PantCount);
    }

    public void Btn_pant2()
    {
        Pant.PantCount = 2;
        PlayerPrefs.SetInt("Pant",Pant.PantCount);
    }

    public void Btn_pant3()
    {
        Pant.PantCount = 3;
        PlayerPrefs.SetInt("Pant",Pant.PantCount);
    }

    public void Btn_pant4()
    {
        Pant.PantCount = 4;
        PlayerPrefs.SetInt("Pant",Pant.PantCount);
    }

    public void Btn_pant5()
    {
        Pant.PantCount = 5;
        PlayerPrefs.SetInt("Pant",Pant.PantCount);
    }

    public void Btn_pant6()
    {
        Pant.PantCount = 6;
        PlayerPrefs.SetInt("Pant",Pant.PantCount);
    }

    public void Btn_pant7()
    {
        Pant.PantCount = 7;
        PlayerPrefs.SetInt("Pant",Pant.PantCount);
    }

    public void Btn_pant8()
    {
        Pant.PantCount = 8;
        PlayerPrefs.SetInt("Pant",Pant.PantCount);
    }
    
}
