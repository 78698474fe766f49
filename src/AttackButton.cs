/// <summary>
/// Records the last combat action chosen by storing a code from 1 to 8 in the shared static
/// pressed_button, with each public method setting its own code and logging the action. Six of the
/// eight actions also set remainingHits.hitRemain to one less than GoldpointLVL01.goldCount;
/// magicthrow and Shild leave it unchanged.
/// </summary>
[System.Serializable]
public class AttackButton : UnityEngine.MonoBehaviour
{
	public UnityEngine.UI.Text txt1;
	public UnityEngine.UI.Text txt2;
	public UnityEngine.UI.Text txt3;
	public UnityEngine.UI.Text txt4;
	public UnityEngine.UI.Text txt5;
	public UnityEngine.UI.Text txt6;
	
	/// <summary>
	/// Static, so every instance and any other script share one value; nothing in this class resets
	/// it, so it keeps the last code until another action method runs.
	/// </summary>
	[System.NonSerialized]
	public static int pressed_button = 0;
	
	public virtual void  Start ()
	{
	}
	
	public virtual void  Update ()
	{
	}
	
	public virtual void  rightblow ()
	{
		pressed_button=1;
		remainingHits.hitRemain=GoldpointLVL01.goldCount - 1;
		UnityEngine.Debug.Log("Right BOX attack");
	}
	
	public virtual void  leftblow ()
	{
		pressed_button=2;
		remainingHits.hitRemain=GoldpointLVL01.goldCount - 1;
		UnityEngine.Debug.Log("left BOX attack");
	}
	
	public virtual void  swinglblow ()
	{
		pressed_button=3;
		remainingHits.hitRemain=GoldpointLVL01.goldCount - 1;
		UnityEngine.Debug.Log("Swing");
	}
	
	public virtual void  magicthrow ()
	{
		pressed_button=4;
		UnityEngine.Debug.Log("magic");
	}
	
	public virtual void  leftduck ()
	{
		pressed_button=5;
		remainingHits.hitRemain=GoldpointLVL01.goldCount - 1;
		UnityEngine.Debug.Log("left duck");
	}
	
	public virtual void  rightduck ()
	{
		pressed_button=6;
		remainingHits.hitRemain=GoldpointLVL01.goldCount - 1;
		UnityEngine.Debug.Log("right duck");
	}
	
	public virtual void  JumpBack ()
	{
		pressed_button=7;
		remainingHits.hitRemain=GoldpointLVL01.goldCount - 1;
		UnityEngine.Debug.Log("Jump Back");
	}
	
	public virtual void  Shild ()
	{
		pressed_button=8;
		UnityEngine.Debug.Log("Shild");
	}
	public virtual void Main(){}
}
