using UnityEngine;

/// <summary>
/// Sizes a bar by its right offset.
/// </summary>
public class KO_bar : MonoBehaviour {
    
    public RectTransform rect;
    
    public float barScale;

    public int minusvalue;

    public KO_bar()
    {
        minusvalue = 100;
    }


    // Use this for initialization
    void Start () {
        rect = GetComponent("RectTransform") as RectTransform;
    }
	
	// Update is called once per frame
	void Update () {


        // Example: minusvalue 100 gives 0, a full bar; 50 gives -440, which pulls the right edge
        // in by 440 units.
        barScale = 0 - ((100 - minusvalue) * 8.8f);
        
        rect.offsetMin = new Vector2(0, rect.offsetMin.y);
        //Use RIGHT offset for negative values
        rect.offsetMax = new Vector2(barScale, rect.offsetMax.y);
       
    }
}
