/*
 * Rolls the camera by the device's sideways tilt, -10 degrees per unit of x acceleration.
 */
using UnityEngine;

public class Sensor_Camera : MonoBehaviour
{
	void Update()
	{
		float tilt = -10 * Input.acceleration.x;
		transform.rotation = Quaternion.AngleAxis(tilt, Vector3.forward);
	}
}
