/*
 * Applies the main and specular colors set in the Inspector to this object's material once, in
 * Start.
 */
using UnityEngine;

public class ChangeColor : MonoBehaviour
{
    public float red = 0.5f, green = 0.5f, blue = 0.5f, Alpha = 0.5f;
    public float SpecRed = 0.5f, SpecGreen = 0.5f, SpecBlue = 0.5f, SpecAlpha = 0.5f;

    public Renderer rend;

    // Use this for initialization
    void Start()
    {
        rend = GetComponent<Renderer>();
        //for Color
        rend.material.shader = Shader.Find("Color");
        // The main color is written before the switch to the Specular shader, which remains the
        // final shader.
        rend.material.SetColor("_Color", new Color(red, green, blue, Alpha));
        //for Specular
        rend.material.shader = Shader.Find("Specular");
        rend.material.SetColor("_SpecColor", new Color(SpecRed, SpecGreen, SpecBlue, SpecAlpha));
    }
}
