/*
 * Lays out one stage's level-select screen as a grid of square GUITexture buttons sized from the
 * current screen. Start runs once. It places a back button and six level buttons in two rows of
 * three. Each locked overlay gets exactly the same rectangle as its unlocked button, so either of
 * the pair can be shown in that slot without moving anything.
 */
using UnityEngine;

public class Space1_SubScript : MonoBehaviour {


	public GUITexture Level1;
	public GUITexture Level2;
	public GUITexture Level2_Locked;
	public GUITexture Level3;
	public GUITexture Level3_Locked;
	public GUITexture Level4;
	public GUITexture Level4_Locked;
	public GUITexture Level5;
	public GUITexture Level5_Locked;
	public GUITexture Level6;
	public GUITexture Level6_Locked;
	public GUITexture BackButton;
	
	void Start () {
		
		// Zero position and zero scale stop the texture from sizing itself to the viewport, so
		// pixelInset alone sets its place and size in screen pixels, measured from the bottom-left
		// corner.
		BackButton.transform.position = new Vector3 (0, 0, 0);
		BackButton.transform.localScale = new Vector3 (0, 0, 0);
		// Both the width and the height come from Screen.height. On a 1920x1080 screen the back
		// button sits at x 38.4, y 32.4 and is 108 wide by 216 tall.
		BackButton.pixelInset = new Rect (Screen.width * 0.02f, Screen.height * 0.03f, Screen.height * 0.1f, Screen.height * 0.2f);

		Level1.transform.position = new Vector3 (0, 0, 0);
		Level1.transform.localScale = new Vector3 (0, 0, 0);
		// Width and height both use Screen.height, so each button stays square whatever the aspect
		// ratio, and only x follows Screen.width. On 1920x1080, Level1 lands at x 288, y 594 with
		// 378-pixel sides.
		Level1.pixelInset = new Rect (Screen.width * 0.15f,
		                                  Screen.height * 0.55f,
		                                  Screen.height * 0.35f,
		                                  Screen.height * 0.35f);

		Level2.transform.position = new Vector3 (0, 0, 0);
		Level2.transform.localScale = new Vector3 (0, 0, 0);
		Level2.pixelInset = new Rect (Screen.width * 0.4f,
		                                  Screen.height * 0.55f,
		                                  Screen.height * 0.35f,
		                                  Screen.height * 0.35f);
		// The locked overlay copies its button's rectangle exactly. If one of the two rectangles
		// changes, the other must change too, or the overlay will no longer cover the button.
		Level2_Locked.transform.position = new Vector3 (0, 0, 0);
		Level2_Locked.transform.localScale = new Vector3 (0, 0, 0);
		Level2_Locked.pixelInset = new Rect (Screen.width * 0.4f,
		                                    Screen.height * 0.55f,
		                                    Screen.height * 0.35f,
		                                    Screen.height * 0.35f);
	
		Level3.transform.position = new Vector3 (0, 0, 0);
		Level3.transform.localScale = new Vector3 (0, 0, 0);
		Level3.pixelInset = new Rect (Screen.width * 0.65f,
		                                  Screen.height * 0.55f,
		                                  Screen.height * 0.35f,
		                                  Screen.height * 0.35f);
		Level3_Locked.transform.position = new Vector3 (0, 0, 0);
		Level3_Locked.transform.localScale = new Vector3 (0, 0, 0);
		Level3_Locked.pixelInset = new Rect (Screen.width * 0.65f,
		                                   Screen.height * 0.55f,
		                                   Screen.height * 0.35f,
		                                   Screen.height * 0.35f);

		// The second row uses the same columns at 15%, 40% and 65% of the width, but y drops to
		// 15% of the height. With squares 35% of the height tall, the rows cover 15-50% and 55-90%
		// of the height, leaving a 5% gap.
		Level4.transform.position = new Vector3 (0, 0, 0);
		Level4.transform.localScale = new Vector3 (0, 0, 0);
		Level4.pixelInset = new Rect (Screen.width * 0.15f,
		                                  Screen.height * 0.15f,
		                                  Screen.height * 0.35f,
		                                  Screen.height * 0.35f);
		Level4_Locked.transform.position = new Vector3 (0, 0, 0);
		Level4_Locked.transform.localScale = new Vector3 (0, 0, 0);
		Level4_Locked.pixelInset = new Rect (Screen.width * 0.15f,
		                                   Screen.height * 0.15f,
		                                   Screen.height * 0.35f,
		                                   Screen.height * 0.35f);
	
		Level5.transform.position = new Vector3 (0, 0, 0);
		Level5.transform.localScale = new Vector3 (0, 0, 0);
		Level5.pixelInset = new Rect (Screen.width * 0.4f,
		                                  Screen.height * 0.15f,
		                                  Screen.height * 0.35f,
		                                  Screen.height * 0.35f);
		Level5_Locked.transform.position = new Vector3 (0, 0, 0);
		Level5_Locked.transform.localScale = new Vector3 (0, 0, 0);
		Level5_Locked.pixelInset = new Rect (Screen.width * 0.4f,
		                                   Screen.height * 0.15f,
		                                   Screen.height * 0.35f,
		                                   Screen.height * 0.35f);
	
		Level6.transform.position = new Vector3 (0, 0, 0);
		Level6.transform.localScale = new Vector3 (0, 0, 0);
		Level6.pixelInset = new Rect (Screen.width * 0.65f,
		                                  Screen.height * 0.15f,
		                                  Screen.height * 0.35f,
		                                  Screen.height * 0.35f);
		Level6_Locked.transform.position = new Vector3 (0, 0, 0);
		Level6_Locked.transform.localScale = new Vector3 (0, 0, 0);
		Level6_Locked.pixelInset = new Rect (Screen.width * 0.65f,
		                                   Screen.height * 0.15f,
		                                   Screen.height * 0.35f,
		                                   Screen.height * 0.35f);
	}
	
	void Update () {
	
	}
	
}
