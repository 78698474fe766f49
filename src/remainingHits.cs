using UnityEngine;

/// <summary>
/// Holds the shared count of hits left, set from gold by the attack buttons.
/// </summary>
public class remainingHits : MonoBehaviour {
    public static int hitRemain;
}
