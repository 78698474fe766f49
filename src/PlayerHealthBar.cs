/// <summary>
/// Each frame resizes its RectTransform to HealthEnemyJS.playerHealth, pulling the right edge in by
/// 8.8 units for each point below 100.
/// </summary>
[System.Serializable]
public class PlayerHealthBar : UnityEngine.MonoBehaviour
{
	public UnityEngine.RectTransform rect;
	
	public float barScale;
	
	public int health = HealthEnemyJS.playerHealth;
	
	public virtual void  Start ()
	{
		rect = ((UnityEngine.RectTransform)GetComponent("RectTransform"));
	}
	
	public virtual void  Update ()
	{
		health=HealthEnemyJS.playerHealth;
		// Health above 100, as after a Health pickup, gives a positive offset and widens the bar:
		// 120 gives 176.
		barScale=0 - (100 - health) * 8.8f;
		rect.offsetMin=new UnityEngine.Vector2(0,rect.offsetMin.y);
		rect.offsetMax=new UnityEngine.Vector2(barScale,rect.offsetMax.y);
	}
	public virtual void Main(){}
}
