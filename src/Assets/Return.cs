using UnityEngine;

public class Return : MonoBehaviour {

	// Use this for initialization
	void Start () {
		MouseReklam.reklamObjesi.Hide();
	}
	void OnMouseDown() {
		// The scene named Menu must be in the build settings to load.
		Application.LoadLevel ("Menu");
	}
}
