using UnityEngine;

[System.Serializable]
public class SaveLoad : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	
	/// <summary>
	/// Public virtual with no parameters, so a UI Button OnClick event can target it.
	/// </summary>
	public virtual void load()
	{
		Debug.Log("LOAD CLICKED ON C#");
	}
	
	public virtual void Main() 
	{	
	}
}
