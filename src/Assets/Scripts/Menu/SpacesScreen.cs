/*
 * Lays out the stage-select screen once, at Start. The three stage pictures sit side by side
 * across the middle of the screen's height, and the back button sits in the lower left corner.
 * Each lock picture gets the same rectangle as the stage it covers, so it lies exactly over that
 * stage's picture.
 */
using UnityEngine;

public class SpacesScreen : MonoBehaviour {

	public GUITexture Space1;
	public GUITexture Space2;
	public GUITexture Space2_Locked;
	public GUITexture Space3;
	public GUITexture Space3_Locked;
	public GUITexture BackButton;

	void Start () {

		// With position and scale at zero, pixelInset alone is the on-screen rectangle, measured
		// in pixels from the lower left corner.
		BackButton.transform.position = new Vector3 (0, 0, 0);
		BackButton.transform.localScale = new Vector3 (0, 0, 0);
		// On an 800 by 480 screen this is 48 by 96 pixels at (16, 14.4).
		BackButton.pixelInset = new Rect (Screen.width * 0.02f, Screen.height * 0.03f, Screen.height * 0.1f, Screen.height * 0.2f);

		Space1.transform.position = new Vector3 (0, 0, 0);
		Space1.transform.localScale = new Vector3 (0, 0, 0);
		// Width and height both come from Screen.height, so each picture is square. On 800 by 480
		// Space1 is 192 pixels square at (56, 144), Space2 starts at x 296 and Space3 at x 536,
		// which ends at 728, inside the 800-pixel width.
		Space1.pixelInset = new Rect (Screen.width * 0.07f,
		                                  Screen.height * 0.3f,
		                                  Screen.height * 0.4f,
		                                  Screen.height * 0.4f);

		Space2.transform.position = new Vector3 (0, 0, 0);
		Space2.transform.localScale = new Vector3 (0, 0, 0);
		Space2.pixelInset = new Rect (Screen.width * 0.37f,
		                                  Screen.height * 0.3f,
		                                  Screen.height * 0.4f,
		                                  Screen.height * 0.4f);

		Space3.transform.position = new Vector3 (0,0, 0);
		Space3.transform.localScale = new Vector3 (0,0, 0);
		Space3.pixelInset = new Rect (Screen.width * 0.67f,
		                                  Screen.height * 0.3f,
		                                  Screen.height * 0.4f,
		                                  Screen.height * 0.4f);

		Space2_Locked.transform.position = new Vector3 (0, 0, 0);
		Space2_Locked.transform.localScale = new Vector3 (0, 0, 0);
		Space2_Locked.pixelInset = new Rect (Screen.width * 0.37f,
		                                    Screen.height * 0.3f,
		                                    Screen.height * 0.4f,
		                                    Screen.height * 0.4f);

		Space3_Locked.transform.position = new Vector3 (0, 0, 0);
		Space3_Locked.transform.localScale = new Vector3 (0, 0, 0);
		Space3_Locked.pixelInset = new Rect (Screen.width * 0.67f,
		                                    Screen.height * 0.3f,
		                                    Screen.height * 0.4f,
		                                    Screen.height * 0.4f);

	}


	void Update () {

	}

}
