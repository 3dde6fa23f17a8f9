/*
 * Unlocks the six level buttons of one stage by comparing the saved highest finished level against
 * five thresholds set per scene in the inspector. Level1 is never touched and stays as placed in
 * the scene.
 */
using UnityEngine;

public class StagesSubController : MonoBehaviour {


	public GUITexture Level1;
	public GUITexture Level1_Locked;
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

	/// <summary>
	/// MinLvl_1 to MinLvl_5 gate Level2 to Level6 in that order. A threshold left at 0 unlocks its
	/// level even for a new player, because the saved level then defaults to 0.
	/// </summary>
	public int MinLvl_1;
	public int MinLvl_2;
	public int MinLvl_3;
	public int MinLvl_4;
	public int MinLvl_5;

	// Use this for initialization
	void Start () {

		// Only the unlocked textures are switched off here. Each locked overlay keeps its scene
		// state unless its threshold is met below.
		Level2.enabled = false;
		Level3.enabled = false;
		Level4.enabled = false;
		Level5.enabled = false;
		Level6.enabled = false;

		int LastLev = PlayerPrefs.GetInt ("LastSubmittedLevel");

		if (LastLev >= MinLvl_1) {
			Level2.enabled = true;
			Level2_Locked.enabled = false;
		}

		if (LastLev >= MinLvl_2) {
			Level3.enabled = true;
			Level3_Locked.enabled = false;
		}

		if (LastLev >= MinLvl_3) {
			Level4.enabled = true;
			Level4_Locked.enabled = false;
		}

		if (LastLev >= MinLvl_4) {
			Level5.enabled = true;
			Level5_Locked.enabled = false;
		}

		if (LastLev >= MinLvl_5) {
			Level6.enabled = true;
			Level6_Locked.enabled = false;
		}

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
