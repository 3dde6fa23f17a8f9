/*
 * On click loads TargetScene and, when a Loading text is set, shows it bottom-right with a font
 * scaled to the screen width.
 */
using UnityEngine;

public class OpenStage : MonoBehaviour {

	public string TargetScene;
	public GUIText Loading;
	// Use this for initialization
	void Start () {
	}
	
	void OnMouseDown() {


		Application.LoadLevel (TargetScene);
		if (Loading != null) {
			Loading.enabled= true;

			Loading.fontSize = Screen.width / 30;
			Loading.transform.position = Vector3.zero;
			Loading.transform.localScale = Vector3.zero;
			Loading.pixelOffset = new Vector2(Screen.width * 0.8f, Screen.height * 0.1f);
		}
		}
	}
