/// <summary>
/// Each frame shows the static hitCount in the Text on the same object; this class only reads the
/// count.
/// </summary>
[System.Serializable]
public class Hitcount : UnityEngine.MonoBehaviour
{
	public UnityEngine.UI.Text txt;
	
	[System.NonSerialized]
	public static int hitCount = 0;
	
	public virtual void  Start ()
	{
		txt = ((UnityEngine.UI.Text)GetComponent("Text"));
	}
	
	public virtual void  Update ()
	{
		txt.text = ("PLAYER HIT: " + hitCount);
	}
	public virtual void Main(){}
}
