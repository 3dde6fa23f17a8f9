/*
 * Rolls the object by the device's sideways tilt, -45 degrees per unit of x acceleration.
 */
using UnityEngine;

public class Sensor : MonoBehaviour 
{
	void Update()
	{
		float tilt = -45 * Input.acceleration.x;
		transform.rotation = Quaternion.AngleAxis(tilt, Vector3.forward);
	}
}
