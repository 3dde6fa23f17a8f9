/*
 * Clicking this object's collider rotates Shop a quarter turn.
 */
using UnityEngine;

public class TurnLeft : MonoBehaviour
{
	public GameObject Shop;

	void Start ()
	{	
	}
	
	void OnMouseDown ()
	{
		// A negative angle about its own up axis turns it left.
		Shop.transform.Rotate(Vector3.up, -90) ;
	}
}
