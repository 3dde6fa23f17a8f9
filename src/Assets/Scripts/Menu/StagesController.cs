/*
 * Shows the stage-select screen. Start decides once, from the saved highest finished level,
 * whether the Andromeda and Sirius stage pictures appear unlocked. Update re-places and re-sizes
 * the four captions every frame from the current screen size.
 */
using UnityEngine;

public class StagesController : MonoBehaviour {

	public GUIText Andromeda;
	public GUIText Hydra;
	public GUIText Sirius;
	public GUIText SpacesText;

	public GUITexture AndromedaTexture;
	public GUITexture AndromedaTexture_Locked;
	public GUITexture SiriusTexture;
	public GUITexture SiriusTexture_Locked;

	void Start () {

		AndromedaTexture.enabled = false;
		AndromedaTexture_Locked.enabled = true;
		SiriusTexture.enabled = false;
		SiriusTexture_Locked.enabled = true;

		// GetInt returns 0 when the key has never been saved, so a new player sees both stages
		// locked. ucak raises this value when a level is finished.
		int LastLev = PlayerPrefs.GetInt ("LastSubmittedLevel");

		if (LastLev >= 6) {
			AndromedaTexture.enabled = true;
			AndromedaTexture_Locked.enabled = false;
		}
		
		// The thresholds follow the global level numbering: 6 completes Hydra and 12 completes
		// Andromeda. The checks are independent, so a value of 12 or more unlocks both stages.
		if (LastLev >= 12) {
			SiriusTexture.enabled = true;
			SiriusTexture_Locked.enabled = false;
		}



	}
	
	void Update () {

		// The font size is truncated to an int, so a 1280-wide screen gives 1280 / 25 = 51.2,
		// which becomes 51.
		Andromeda.fontSize = (int)(Screen.width / 25f);
		Andromeda.transform.position = new Vector3 (0, 0, 1);
		Andromeda.transform.localScale = new Vector3 (0, 0, 0);
		Andromeda.pixelOffset = new Vector3 (Screen.width * 0.40f, Screen.height * 0.31f);

		Hydra.fontSize = (int)(Screen.width / 25f);
		Hydra.transform.position = new Vector3 (0, 0, 1);
		Hydra.transform.localScale = new Vector3 (0, 0, 0);
		Hydra.pixelOffset = new Vector3 (Screen.width * 0.14f, Screen.height * 0.31f);

		Sirius.fontSize = (int)(Screen.width / 25f);
		Sirius.transform.position = new Vector3 (0, 0, 1);
		Sirius.transform.localScale = new Vector3 (0, 0, 0);
		Sirius.pixelOffset = new Vector3 (Screen.width * 0.74f, Screen.height * 0.31f);

		SpacesText.fontSize = (int)(Screen.width / 20f);
		SpacesText.transform.position = new Vector3 (0, 0, 1);
		SpacesText.transform.localScale = new Vector3 (0, 0, 0);
		SpacesText.pixelOffset = new Vector3 (Screen.width * 0.42f, Screen.height * 0.98f);
	}
	
}
