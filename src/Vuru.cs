using UnityEngine;

/// <summary>
/// Holds the shared Vuru choice, saved and loaded under "Vuru".
/// </summary>
public class Vuru : MonoBehaviour {
    public static int VuruCount;
}
