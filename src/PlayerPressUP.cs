using UnityEngine;

/// <summary>
/// Holds the shared player strength that each country and level sets.
/// </summary>
public class PlayerPressUP : MonoBehaviour {
    public static int Strength;
}
