/// <summary>
/// Each frame shows the static hitCountE in the Text on the same object; HealthEnemyJS raises it on
/// each of its four hit cases.
/// </summary>
[System.Serializable]
public class HitcountE : UnityEngine.MonoBehaviour
{
	public UnityEngine.UI.Text txt;
	
	[System.NonSerialized]
	public static int hitCountE = 0;
	
	public virtual void  Start ()
	{
		txt = ((UnityEngine.UI.Text)GetComponent("Text"));
	}
	
	public virtual void  Update ()
	{
		txt.text = ("OPPONENT HIT: " + hitCountE);
	}
	public virtual void Main(){}
}
