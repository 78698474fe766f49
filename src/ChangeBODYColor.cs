/*
 * Recolors two renderers each frame from the shared static Body.BodyCount, giving each of the
 * values 1 to 8 its own main and specular colors. The button methods set that counter and store it
 * in PlayerPrefs, and Update picks up the new value on the next frame. The if blocks are not
 * exclusive: every block whose threshold is met runs in ascending order, so the highest matching
 * block decides the final colors. A count of 0 or below runs no block and leaves both materials
 * unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChangeBODYColor : MonoBehaviour {
    /// <summary>
    /// Start fills only rend from this object, so rend1 must be assigned from outside, for example
    /// in the Inspector, before the first Update.
    /// </summary>
    public Renderer rend, rend1;
    public Text PutVuru;

    // Use this for initialization
    void Start () {
        // Reading material on a Renderer gives that renderer its own material instance, so other
        // objects sharing the asset are not recolored.
        rend = GetComponent<Renderer>();
    }
	
	// Update is called once per frame
	void Update () {
        // Example: with BodyCount 3 the blocks for 1, 2 and 3 all run in turn, and only the colors
        // from the third block remain once the frame ends. Every block repeats the same four steps
        // for rend and then rend1.
        if (Body.BodyCount >= 1)
        {
            // The main color is written while the "Color" shader is set, then the shader is
            // switched to "Specular" before the specular color is written, so "Specular" is the
            // shader left on the material.
            rend.material.shader = Shader.Find("Color");
            rend.material.SetColor("_Color", new Color(0.25f, 0.2f, 0.2f, 1f));
            rend.material.shader = Shader.Find("Specular");
            rend.material.SetColor("_SpecColor", new Color(0.5f, 0.5f, 0.5f, 0.5f));
            rend1.material.shader = Shader.Find("Color");
            rend1.material.SetColor("_Color", new Color(0.25f, 0.2f, 0.2f, 1f));
            rend1.material.shader = Shader.Find("Specular");
            rend1.material.SetColor("_SpecColor", new Color(0.5f, 0.5f, 0.5f, 0.5f));
        }
        if (Body.BodyCount >= 2)
        {
            rend.material.shader = Shader.Find("Color");
            rend.material.SetColor("_Color", new Color(0.15f, 0.1f, 0.1f, 1f));
            rend.material.shader = Shader.Find("Specular");
            rend.material.SetColor("_SpecColor", new Color(0.5f, 0.5f, 0.5f, 0.5f));
            rend1.material.shader = Shader.Find("Color");
            rend1.material.SetColor("_Color", new Color(0.15f, 0.1f, 0.1f, 1f));
            rend1.material.shader = Shader.Find("Specular");
            rend1.material.SetColor("_SpecColor", new Color(0.5f, 0.5f, 0.5f, 0.5f));
        }
        // This level and level 3 alone give the two renderers different colors: rend gets a main
        // color of (0.05, 0.1, 0.1) and rend1 gets (0.05, 0.2, 0.2), with different specular
        // alphas too.
        if (Body.BodyCount >= 3)
        {
            rend.material.shader = Shader.Find("Color");
            rend.material.SetColor("_Color", new Color(0.05f, 0.1f, 0.1f, 1f));
            rend.material.shader = Shader.Find("Specular");
            rend.material.SetColor("_SpecColor", new Color(1f, 0.3f, 0.3f, 0.1f));
            rend1.material.shader = Shader.Find("Color");
            rend1.material.SetColor("_Color", new Color(0.05f, 0.2f, 0.2f, 1f));
            rend1.material.shader = Shader.Find("Specular");
            rend1.material.SetColor("_SpecColor", new Color(1f, 0.2f, 0.2f, 1f));
        }
        if (Body.BodyCount >= 4)
        {
            rend.material.shader = Shader.Find("Color");
            rend.material.SetColor("_Color", new Color(0.15f, 0.1f, 0.1f, 1f));
            rend.material.shader = Shader.Find("Specular");
            rend.material.SetColor("_SpecColor", new Color(0.5f, 0.2f, 0.2f, 1f));
            rend1.material.shader = Shader.Find("Color");
            rend1.material.SetColor("_Color", new Color(0.15f, 0.1f, 0.1f, 1f));
            rend1.material.shader = Shader.Find("Specular");
            rend1.material.SetColor("_SpecColor", new Color(0.5f, 0.2f, 0.2f, 1f));
        }
        if (Body.BodyCount >= 5)
        {
            rend.material.shader = Shader.Find("Color");
            rend.material.SetColor("_Color", new Color(0.65f, 0.6f, 0.6f, 1f));
            rend.material.shader = Shader.Find("Specular");
            rend.material.SetColor("_SpecColor", new Color(0.5f, 0.5f, 0.5f, 0.5f));
            rend1.material.shader = Shader.Find("Color");
            rend1.material.SetColor("_Color", new Color(0.65f, 0.6f, 0.6f, 1f));
            rend1.material.shader = Shader.Find("Specular");
            rend1.material.SetColor("_SpecColor", new Color(0.5f, 0.5f, 0.5f, 0.5f));
        }
        if (Body.BodyCount >= 6)
        {
            rend.material.shader = Shader.Find("Color");
            rend.material.SetColor("_Color", new Color(0.75f, 0.7f, 0.7f, 1f));
            rend.material.shader = Shader.Find("Specular");
            rend.material.SetColor("_SpecColor", new Color(0.5f, 0.5f, 0.5f, 0.5f));
            rend1.material.shader = Shader.Find("Color");
            rend1.material.SetColor("_Color", new Color(0.75f, 0.7f, 0.7f, 1f));
            rend1.material.shader = Shader.Find("Specular");
            rend1.material.SetColor("_SpecColor", new Color(0.5f, 0.5f, 0.5f, 0.5f));
        }
        if (Body.BodyCount >= 7)
        {
            rend.material.shader = Shader.Find("Color");
            rend.material.SetColor("_Color", new Color(0.85f, 0.8f, 0.8f, 1f));
            rend.material.shader = Shader.Find("Specular");
            rend.material.SetColor("_SpecColor", new Color(0.5f, 0.5f, 0.5f, 0.5f));
            rend1.material.shader = Shader.Find("Color");
            rend1.material.SetColor("_Color", new Color(0.85f, 0.8f, 0.8f, 1f));
            rend1.material.shader = Shader.Find("Specular");
            rend1.material.SetColor("_SpecColor", new Color(0.5f, 0.5f, 0.5f, 0.5f));
        }
        // Any count of 8 or more ends here, so values above 8 look the same as 8.
        if (Body.BodyCount >= 8)
        {
            rend.material.shader = Shader.Find("Color");
            rend.material.SetColor("_Color", new Color(1f, 0.5f, 0.5f, 1f));
            rend.material.shader = Shader.Find("Specular");
            rend.material.SetColor("_SpecColor", new Color(0f, 0.5f, 0f, 0.5f));
            rend1.material.shader = Shader.Find("Color");
            rend1.material.SetColor("_Color", new Color(1f, 0.5f, 0.5f, 1f));
            rend1.material.shader = Shader.Find("Specular");
            rend1.material.SetColor("_SpecColor", new Color(0f, 0.5f, 0f, 0.5f));
        }
    }
    /// <summary>
    /// Each Btn_BODY method sets a fixed level from 1 to 8. It does not recolor anything directly;
    /// Update applies the level on its next run.
    /// </summary>
    public void Btn_BODY1()
    {
        Body.BodyCount = 1;
        // The value is stored under the "Body" key. PlayerPrefs keeps it in memory until it is
        // saved or the application quits.
        PlayerPrefs.SetInt("Body", Body.BodyCount);

    }
    public void Btn_BODY2()
    {
        Body.BodyCount = 2;
        PlayerPrefs.SetInt("Body", Body.BodyCount);
    }
    public void Btn_BODY3()
    {
        Body.BodyCount = 3;
        PlayerPrefs.SetInt("Body", Body.BodyCount);

    }
    public void Btn_BODY4()
    {
        Body.BodyCount = 4;
        PlayerPrefs.SetInt("Body", Body.BodyCount);

    }
    public void Btn_BODY5()
    {
        Body.BodyCount = 5;
        PlayerPrefs.SetInt("Body", Body.BodyCount);

    }
    public void Btn_BODY6()
    {
        Body.BodyCount = 6;
        PlayerPrefs.SetInt("Body", Body.BodyCount);

    }
    public void Btn_BODY7()
    {
        Body.BodyCount = 7;
        PlayerPrefs.SetInt("Body", Body.BodyCount);

    }
    public void Btn_BODY8()
    {
        Body.BodyCount = 8;
        PlayerPrefs.SetInt("Body", Body.BodyCount);

    }
}
