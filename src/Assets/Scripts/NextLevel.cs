/*
 * On a click, loads the scene after the last played level. The levels use a global numbering: 1-6
 * are Hydra_1-6, 7-12 are Andromeda_1-6 and 13-18 are Sirius_1-6.
 */
using UnityEngine;
public class NextLevel : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown () {

		// ucak writes LastPlayedLevel on every trigger hit, win or lose, so it holds the level of
		// the most recent run.
		int LastLevel = PlayerPrefs.GetInt("LastPlayedLevel");

		                 // Each branch loads level n+1, so 6 crosses into Andromeda_1 and 12 into
		                 // Sirius_1.
		                 if (LastLevel == 1) {
			Application.LoadLevel("Hydra_2");
		} else if (LastLevel == 2) {
			Application.LoadLevel("Hydra_3");
		} else if (LastLevel == 3) {
			Application.LoadLevel("Hydra_4");
		} else if(LastLevel == 4) {
			Application.LoadLevel("Hydra_5");
		} else if (LastLevel == 5) {
			Application.LoadLevel("Hydra_6");
		} else if (LastLevel == 6) {
			Application.LoadLevel("Andromeda_1");
		} else if (LastLevel == 7) {
			Application.LoadLevel("Andromeda_2");
		} else if (LastLevel == 8) {
			Application.LoadLevel("Andromeda_3");
		} else if (LastLevel == 9) {
			Application.LoadLevel("Andromeda_4");
		} else if (LastLevel == 10) {
			Application.LoadLevel("Andromeda_5");
		} else if (LastLevel == 11) {
			Application.LoadLevel("Andromeda_6");
		} else if (LastLevel == 12) {
			Application.LoadLevel("Sirius_1");
		} else if (LastLevel == 13) {
			Application.LoadLevel("Sirius_2");
		} else if (LastLevel == 14) {
			Application.LoadLevel("Sirius_3");
		} else if (LastLevel == 15) {
			Application.LoadLevel("Sirius_4");
		} else if (LastLevel == 16) {
			Application.LoadLevel("Sirius_5");
		}else if (LastLevel == 17) {
			Application.LoadLevel("Sirius_6");
		}else if (LastLevel == 18) {
			// After 18 the Menu loads. Any value outside 1-18, including the 0 returned for a
			// missing key, falls through to Hydra_1.
			Application.LoadLevel("Menu");
		} else {
			Application.LoadLevel("Hydra_1");
		}

	}
}
