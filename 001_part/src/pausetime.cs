using UnityEngine;

/// <summary>
/// Update sets the time scale back to 0 every frame, so run() only resumes play until the next
/// frame.
/// </summary>
public class pausetime : MonoBehaviour {
    public void Start()
    {
        Time.timeScale = 1;
    }
    public void Update(){

        Time.timeScale = 0;
    }

    public void run(){

        Time.timeScale = 1;
    }
}
