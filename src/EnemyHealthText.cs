/// <summary>
/// Each frame writes HealthPlayerJS.enemyHealth, with a label, into the Text component on the same
/// object.
/// </summary>
[System.Serializable]
public class EnemyHealthText : UnityEngine.MonoBehaviour
{
	public UnityEngine.UI.Text txt;
	
	public virtual void  Start ()
	{
		txt = ((UnityEngine.UI.Text)GetComponent("Text"));
	}
	
	public virtual void  Update ()
	{
		txt.text = ("HIS HEALTH: " + HealthPlayerJS.enemyHealth);
	}
	public virtual void Main(){}
}
