/*
 * Stopwatch that adds frame time while timerOn is set and writes the elapsed time into this
 * object's GUIText on each OnGUI call. TimerOnOff and TimerReset each play their own beep.
 */
using UnityEngine;

public class StopwatchTimer : MonoBehaviour {
    /// <summary>
    /// Elapsed seconds; it sums Time.deltaTime, so it follows Time.timeScale.
    /// </summary>
    private float time;
    public string textTime;

    public bool timerOn;
    public string buttonText;

    public AudioClip beep1;
    public AudioClip beep2;

    // Use this for initialization
    public void Start () {
        timerOn = true;
        buttonText = "Stop";
    }
	
    public void Update()
    {
        if(timerOn)
        time += Time.deltaTime;
    }

    public void  OnGUI () {

        // For time = 75.437 the values are minutes 1, seconds 15 and fraction 7543.7 % 100 = 43,
        // giving "01:15:43"; the last field is hundredths of a second.
        int minutes = (int)(time/60);
        int seconds = (int)(time % 60);
        int fraction = (int)(time * 100 % 100);

        textTime = string.Format("{0:00}:{1:00}:{2:00}", minutes, seconds, fraction);
        
        ((GUIText)GetComponent(typeof(GUIText))).text = textTime;

    }

    public void TimerOnOff()
    {
        timerOn = !timerOn;
        // buttonText names the action the next toggle would perform.
        if(timerOn)
        buttonText ="Stop";

        else
        buttonText = "Start";

        GetComponent<AudioSource>().PlayOneShot(beep1);
    }      

    public void TimerReset()
    {
        // Clears time without changing timerOn, so a running stopwatch keeps counting from zero.
        time = 0;

        GetComponent<AudioSource>().PlayOneShot(beep2);
    }    
}
