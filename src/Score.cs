using UnityEngine;

/// <summary>
/// Holds the shared score, saved and loaded under "SCORE".
/// </summary>
public class Score : MonoBehaviour {
    public static int ScoreCount;
}
