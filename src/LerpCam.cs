using UnityEngine;

/// <summary>
/// Eases the camera toward a mount point every frame.
/// </summary>
public class LerpCam : MonoBehaviour {

	public Transform currentMount;
	public float speedFactor = 0.1f;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	// Each frame closes speedFactor of the remaining gap, so 0.1 moves it 10% closer. The step is
	// per frame, so the follow speed depends on frame rate. currentMount must not be null.
	transform.position = Vector3.Lerp(transform.position, currentMount.position, speedFactor);
	transform.rotation = Quaternion.Slerp(transform.rotation, currentMount.rotation, speedFactor);
	}
	
	/// <summary>
	/// Switches the target the camera eases toward; the easing toward the new mount starts on the
	/// next frame.
	/// </summary>
	public void setMount(Transform newMount){
		currentMount = newMount;
	}
}
