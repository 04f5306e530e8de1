using UnityEngine;

public class Gate : MonoBehaviour {
	
	float rotate;
	
	public void SetRotate (float r) {
		rotate = r;
	}
	
	// Turns rotate radians a frame about its own Y axis, the track's direction.
	void Update () {
		transform.rotation = transform.rotation * Quaternion.AngleAxis(rotate*180f/Mathf.PI, Vector3.up);
	}
}
