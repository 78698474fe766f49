using UnityEngine;

/// <summary>
/// Holds the shared magic count; every hit on the opponent spends one.
/// </summary>
public class MagicPointLVL01 : MonoBehaviour {
    public static int MagicCount;
}
