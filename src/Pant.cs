using UnityEngine;

/// <summary>
/// Holds the shared shorts choice, saved and loaded under "Pant".
/// </summary>
public class Pant : MonoBehaviour {
    public static int PantCount;
}
