/*
 * Counts down from 70 seconds unless isFinishedLevel is true, shows the remainder as minutes and
 * seconds, and restarts from its starting value on reaching zero; every frame it also shows the
 * current clock time.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using UnityEngine.UI;

[Serializable]
public class timer_H_M_S : MonoBehaviour
{
	public float timer;

	public bool isFinishedLevel;

	public Text displayText;

	public Text timeText;

	private float oldTimer;

	public timer_H_M_S()
	{
		this.timer = 70;
	}

	public virtual void Start()
	{
		// Saved in Start, so a value set in the Inspector becomes the restart value.
		this.oldTimer = this.timer;
	}

	public virtual void Update()
	{
		if (!this.isFinishedLevel)
		{
			this.timer -= Time.deltaTime;
		}
		if (this.timer <= 0f)
		{
			this.timer = this.oldTimer;
		}
		else
		{
			// Minutes are the whole part of timer / 60, e.g. 65.4 gives 1.
			string minutes = UnityBuiltins.parseInt(this.timer / 60).ToString();
			string seconds = UnityBuiltins.parseInt(this.timer).ToString();
			// Seconds within the minute; below 10 they get a leading zero, so 65 seconds shows as
			// "1 : 05" and 70 as "1 : 10".
			if (this.timer - UnityBuiltins.parseInt(minutes) * 60 < 10f)
			{
				seconds = "0" + UnityBuiltins.parseInt(this.timer - UnityBuiltins.parseInt(minutes) * 60).ToString();
			}
			else
			{
				seconds = UnityBuiltins.parseInt(this.timer - UnityBuiltins.parseInt(minutes) * 60).ToString();
			}
			this.displayText.text = minutes + " : " + seconds;
		}
		this.CurrentTime();
	}

	public virtual void CurrentTime()
	{
		DateTime now = DateTime.Now;
		// The parts are not zero-padded, so 9:05:03 shows as 9:5:3.
		this.timeText.text = now.Hour + ":" + now.Minute + ":" + now.Second;
	}
}
