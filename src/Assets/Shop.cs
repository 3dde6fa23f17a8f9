using UnityEngine;

public class Shop : MonoBehaviour {

	public GUITexture ShopPrice;

	// Use this for initialization
	void Start () {
	
	}

	/// <summary>
	/// Runs when this object's collider or GUI element is clicked, and loads the Shop scene.
	/// </summary>
	void OnMouseDown()
	{
		Application.LoadLevel ("Shop");
	}
	
}
