/// <summary>
/// Each frame shrinks its RectTransform from the left as HealthPlayerJS.enemyHealth falls below
/// 100, while the right edge stays at a fixed offset.
/// </summary>
[System.Serializable]
public class EnemyHealthBar : UnityEngine.MonoBehaviour
{
	public UnityEngine.RectTransform rect;
	
	public float barScale;
	
	public int health = HealthPlayerJS.enemyHealth;
	
	public virtual void  Start ()
	{
		rect = ((UnityEngine.RectTransform)GetComponent("RectTransform"));
	}
	
	public virtual void  Update ()
	{
		health=HealthPlayerJS.enemyHealth;
		// Health 75 gives (100 - 75) × 8.8 = 220 as the left inset.
		barScale=(100 - health) * 8.8f;
		rect.offsetMin=new UnityEngine.Vector2(barScale,rect.offsetMin.y);
		rect.offsetMax=new UnityEngine.Vector2(- 4.370514f,rect.offsetMax.y);
	}
	public virtual void Main(){}
}
