using UnityEngine;

public class OpenS : MonoBehaviour {

	public string GoScene;

	// Use this for initialization
	void Start () {
	
	}
	
	/// <summary>
	/// GoScene must name a scene included in the build.
	/// </summary>
	void OnMouseDown () 
	{
		     Application.LoadLevel(GoScene);
	}
}
