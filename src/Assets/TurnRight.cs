using UnityEngine;

public class TurnRight : MonoBehaviour {

	public GameObject Shop;

	// Use this for initialization
	void Start () {
	
	}

	void OnMouseDown() {
		// Turns Shop about its own up axis; four clicks restore it.
		Shop.transform.Rotate (Vector3.up, 90f);
	}
	
}
