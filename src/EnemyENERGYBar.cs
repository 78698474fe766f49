/// <summary>
/// Each frame resizes its RectTransform to MagicPointLVL01.MagicCount, pulling the right edge in by
/// 8.8 units for each point below 100.
/// </summary>
[System.Serializable]
public class EnemyENERGYBar : UnityEngine.MonoBehaviour
{
	public UnityEngine.RectTransform rect;
	
	public float barScale;
	
	public int energy = MagicPointLVL01.MagicCount;
	
	public virtual void  Start ()
	{
		rect = ((UnityEngine.RectTransform)GetComponent("RectTransform"));
	}
	
	public virtual void  Update ()
	{
		energy=MagicPointLVL01.MagicCount;
		// At 75 this gives -(25 × 8.8) = -220; at 100 it is 0.
		barScale=0 - (100 - energy) * 8.8f;
		rect.offsetMin=new UnityEngine.Vector2(0,rect.offsetMin.y);
		rect.offsetMax=new UnityEngine.Vector2(barScale,rect.offsetMax.y);
	}
	public virtual void Main(){}
}
