/*
 * Touch controls for the ship: holding a still finger on the Nitro texture moves SpaceShip
 * forward. OnGUI places both textures near the bottom corners, sized from the screen width.
 */
using UnityEngine;

public class Nitro_Fire : MonoBehaviour 
{
	public GUITexture Nitro; 
	public GUITexture Fire;
	public GameObject SpaceShip;
	public float NitroSpeed = 50f;
	
	void Update() 
	{
		for (int i = 0; i < Input.touchCount; i++) 
		{
			if (Nitro.HitTest(Input.GetTouch(i).position) == true) 
			{
				// Only the Stationary phase gives a push, so a finger that moves on the button
				// does not move the ship.
				if (Input.GetTouch(i).phase == TouchPhase.Stationary) 
				{
					// Scaling by deltaTime makes NitroSpeed a per-second rate, 50 units per second
					// by default, at any frame rate.
					SpaceShip.transform.Translate(Vector3.forward * NitroSpeed * Time.deltaTime); 

				}
			}

			if (Fire.HitTest(Input.GetTouch(i).position) == true) 
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began) 
				{

				}
			}

		}
	}
	
	void OnGUI()
	{
		Fire.transform.position = Vector3.zero;
		Fire.transform.localScale = Vector3.zero;
		// Both buttons are squares width/8 across, placed height/12 up. Fire sits at width/1.25
		// (80%) and Nitro at width/15; on 1920x1080, Fire starts at (1536, 90) and is 240 pixels
		// square.
		Fire.pixelInset = new Rect (Screen.width / 1.25f, Screen.height/12, 
		                            Screen.width/8, Screen.width/8);

		Nitro.transform.position = Vector3.zero;
		Nitro.transform.localScale = Vector3.zero;
		Nitro.pixelInset = new Rect (Screen.width / 15, Screen.height/12, 
		                            Screen.width/8, Screen.width/8);

	}
}
