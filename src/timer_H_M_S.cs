using Boo.Lang.Runtime;
using System;
using System.Runtime.CompilerServices;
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
		this.oldTimer = this.timer;
	}

	public virtual void Update()
	{
		if (!this.isFinishedLevel)
		{
			this.timer -= Time.deltaTime;
		}
		// On reaching zero the countdown restarts from the value captured in Start, so it loops
		// rather than stopping.
		if (this.timer <= 0f)
		{
			this.timer = this.oldTimer;
		}
		else
		{
			// Whole minutes, truncated: 70 seconds gives 1.
			string value = UnityBuiltins.parseInt(this.timer / 60).ToString();
			string value2 = UnityBuiltins.parseInt(this.timer).ToString();
			// Seconds within the minute; below 10 they get a leading zero, so 65 seconds shows as
			// "1 : 05" and 70 as "1 : 10".
			if (this.timer - UnityBuiltins.parseInt(value) * 60 < 10f)
			{
				value2 = RuntimeServices.op_Addition("0", UnityBuiltins.parseInt(this.timer - UnityBuiltins.parseInt(value) * 60).ToString());
			}
			else
			{
				value2 = UnityBuiltins.parseInt(this.timer - UnityBuiltins.parseInt(value) * 60).ToString();
			}
			this.displayText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(value, " : "), value2);
		}
		this.CurrentTime();
	}

	public virtual void CurrentTime()
	{
		DateTime now = DateTime.Now;
		int hour = now.Hour;
		int minute = now.Minute;
		int second = now.Second;
		// Fields are not zero-padded, so 9:05:03 shows as "9:5:3".
		this.timeText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition((object)hour, ":"), (object)minute), ":"), (object)second);
	}
}
