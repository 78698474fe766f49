using UnityEngine;

/// <summary>
/// Update sets the time scale to 0 every frame while this object is active; run() resumes play
/// and deactivates it.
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
        gameObject.SetActive(false);
    }
}
