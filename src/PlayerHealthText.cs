/// <summary>
/// Each frame writes HealthEnemyJS.playerHealth, with a label, into the Text component on the same
/// object.
/// </summary>
[System.Serializable]
public class PlayerHealthText : UnityEngine.MonoBehaviour
{
	public UnityEngine.UI.Text txt;
	
	public virtual void  Start ()
	{
		txt = ((UnityEngine.UI.Text)GetComponent("Text"));
	}
	
	public virtual void  Update ()
	{
		txt.text = ("YOUR HEALTH: " + HealthEnemyJS.playerHealth);
	}
	public virtual void Main(){}
}
