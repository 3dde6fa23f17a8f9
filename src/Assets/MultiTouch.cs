/*
 * Pauses or resumes the game when a touch begins on one of two textures: Pic1 sets the time scale
 * to 0 and Pic2 sets it back to 1.
 */
using UnityEngine;

public class MultiTouch : MonoBehaviour 
{
	public GUITexture Pic1;
	public GUITexture Pic2;

	void Update()
	{
		for (int i = 0; i < Input.touchCount; i++) 
		{
			if (Pic1.HitTest(Input.GetTouch(i).position) == true) 
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began) 
				{
					Time.timeScale = 0;
				}
			}
			
			if (Pic2.HitTest(Input.GetTouch(i).position) == true) 
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began) 
				{
					Time.timeScale = 1;
				}
			}
		}
	}









}
