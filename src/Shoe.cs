using UnityEngine;

/// <summary>
/// Holds the shared shoe choice, saved and loaded under "Shoe".
/// </summary>
public class Shoe : MonoBehaviour {
    public static int ShoeCount;
}
