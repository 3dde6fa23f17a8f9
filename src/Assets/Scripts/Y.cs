using UnityEngine;

public class Y : MonoBehaviour {

	public float turnSpeed = 10f;
	
	// Update is called once per frame
	void Update () {

		// turnSpeed is in degrees per second, scaled by deltaTime. The minus sign reverses the
		// direction of spin.
		transform.Rotate (Vector3.up, -turnSpeed * Time.deltaTime);
		
	}
}
