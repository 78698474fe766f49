/*
 * Counts a ten-second timer down each frame; on reaching zero it moves the death alert to the
 * origin, hides three buttons and sets the shared player health to 50.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class timerCountdown : MonoBehaviour
{
	[NonSerialized]
	public static int Timercount;

	public GameObject alertdeath;

	public GameObject button1;

	public GameObject button2;

	public GameObject button3;

	public float timer;

	public Text countdown;

	public timerCountdown()
	{
		this.timer = 10f;
	}

	public virtual void start()
	{
	}

	public virtual void Update()
	{
		// Once the countdown has reached zero, the death alert has been shown.
		if (this.timer <= 0f)
		{
			return;
		}
		this.timer -= Time.deltaTime;
		if (this.timer > 0f)
		{
			return;
		}
		// Clamping to zero makes the next frame take the early return above, so this block runs
		// only once.
		this.timer = 0;
		this.alertdeath.transform.position = new Vector3(0f, 0f, 0f);
		this.button1.SetActive(false);
		this.button2.SetActive(false);
		this.button3.SetActive(false);
		HealthEnemyJS.playerHealth = 50;
	}

	public virtual void OnGUI()
	{
	    countdown.text = this.timer.ToString("0");
	}
}
