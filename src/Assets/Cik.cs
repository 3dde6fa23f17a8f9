/*
 * Main-menu behaviour. On start it shows the saved cash total in the UserAssets text. Each frame
 * it keeps the screen awake and quits on Escape. Clicking the object it sits on shows the loading
 * object and loads the scene that follows the last saved level. OnGUI re-places the start, shop,
 * scenes and loading texts and the shop price texture on every GUI pass, sizing them from the
 * screen size so the layout follows resolution changes.
 */
using UnityEngine;

public class Cik : MonoBehaviour
{
	public GUIText StartButton;
	public GUIText Shop;
	public GUIText Loading;
	public GUIText Scenes;

	public GameObject LoadingObject;

	public GUIText UserAssets;

	public GUITexture ShopPrice;



	// Use this for initialization
	void Start () 
	{
		// Font size tracks screen width: a screen 1080 pixels wide gives 1080 / 24 = 45.
		UserAssets.fontSize = Screen.width / 24;
		// Anchoring at the bottom-left viewport corner turns the pixelOffset below into a pixel
		// distance from that corner.
		UserAssets.transform.position = new Vector3 (0.0f, 0.0f, 1.0f);
		UserAssets.transform.localScale = Vector3.zero;
		UserAssets.alignment = TextAlignment.Center;
		UserAssets.text = PlayerPrefs.GetInt("UserCash").ToString();
		// The text sits 13% across and 92% up; on 1920x1080 that is about (249.6, 993.6).
		UserAssets.pixelOffset = new Vector3 (Screen.width * 0.13f, Screen.height * 0.92f);

		// The non-zero branch is empty; a missing key reads as 0 and is then stored as 0
		// explicitly.
		if (PlayerPrefs.GetInt ("UserCash") != 0) 
		{

		}
		else
		{
			PlayerPrefs.SetInt ("UserCash", 0);
		}

	}
	
	// Update is called once per frame
	void Update () 
	{
		// Set every frame, so the device does not dim or sleep while this menu runs.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		// GetKey is true on every frame the key is held, so quitting starts on the first of them.
		if (Input.GetKey (KeyCode.Escape)) 
		{
			Application.Quit ();
		}

	}

	void OnMouseDown()
	{
		// Turned on before the scene load starts, so the loading object is active when the switch
		// begins.
		LoadingObject.SetActive (true);

		// The saved index of the last finished level picks the next scene: 1 to 5 go to Hydra_2 to
		// Hydra_6, 6 to 11 go to Andromeda_1 to Andromeda_6, and 12 to 17 go to Sirius_1 to
		// Sirius_6. 18 returns to Menu, and any other value, including a missing key read as 0,
		// starts Hydra_1; for example 7 loads Andromeda_2.
		int EnSonCikma = PlayerPrefs.GetInt ("LastSubmittedLevel");

		if (EnSonCikma == 1) 
		{
			Application.LoadLevel("Hydra_2");
		} 
		else if (EnSonCikma == 2) 
		{
			Application.LoadLevel("Hydra_3");
		} 
		else if (EnSonCikma == 3) 
		{
			Application.LoadLevel("Hydra_4");
		} 
		else if (EnSonCikma == 4) 
		{
			Application.LoadLevel("Hydra_5");
		} 
		else if (EnSonCikma == 5) 
		{
			Application.LoadLevel("Hydra_6");
		} 
		else if (EnSonCikma == 6) 
		{
			Application.LoadLevel("Andromeda_1");
			
		}
		else if (EnSonCikma == 7) 
		{
			Application.LoadLevel("Andromeda_2");
			
		} 
		else if (EnSonCikma == 8) 
		{
			Application.LoadLevel("Andromeda_3");
			
		} 
		else if (EnSonCikma == 9) 
		{
			Application.LoadLevel("Andromeda_4");
			
		} 
		else if (EnSonCikma == 10) 
		{
			Application.LoadLevel("Andromeda_5");
			
		} 
		else if (EnSonCikma == 11) 
		{
			Application.LoadLevel("Andromeda_6");
			
		} 
		else if (EnSonCikma == 12) 
		{
			Application.LoadLevel("Sirius_1");
			
		}
		else if (EnSonCikma == 13) 
		{
			Application.LoadLevel("Sirius_2");
			
		} 
		else if (EnSonCikma == 14) 
		{
			Application.LoadLevel("Sirius_3");
			
		} 
		else if (EnSonCikma == 15) 
		{
			Application.LoadLevel("Sirius_4");
			
		} 
		else if (EnSonCikma == 16) 
		{
			Application.LoadLevel("Sirius_5");
			
		} 
		else if (EnSonCikma == 17) 
		{
			Application.LoadLevel("Sirius_6");
			
		} 
		else if (EnSonCikma == 18) 
		{
			Application.LoadLevel("Menu");
			
		} 
		else 
		{
			Application.LoadLevel("Hydra_1");
			
		}

	}

	/// <summary>
	/// OnGUI can run several times per frame, and each run reapplies the whole layout from the
	/// current screen size.
	/// </summary>
	void OnGUI()
	{
		ShopPrice.transform.position = Vector3.zero;

		ShopPrice.transform.localScale = Vector3.zero;

		// The rectangle starts 2% across and 80% up and is 25% by 15% of the screen; on 1920x1080
		// it starts at (38.4, 864) and is 480x162.
		ShopPrice.pixelInset = new Rect (Screen.width * 0.02f, Screen.height * 0.8f, 
		                                 Screen.width * 0.25f, Screen.height * 0.15f);

		// The three menu texts share x at 60% of the width and step down the screen at 80%, 60%
		// and 40% of the height.
		StartButton.fontSize = Screen.width / 10;
		StartButton.transform.position = Vector3.zero;
		StartButton.transform.localScale = Vector3.zero;
		StartButton.pixelOffset = new Vector2 (Screen.width * 0.6f, Screen.height * 0.8f);
		
		
		Shop.fontSize = Screen.width / 10;
		Shop.transform.position = Vector3.zero;
		Shop.transform.localScale = Vector3.zero;
		Shop.pixelOffset = new Vector2 (Screen.width * 0.6f, Screen.height * 0.6f);
		
		Scenes.fontSize = Screen.width / 10;
		Scenes.transform.position = Vector3.zero;
		Scenes.transform.localScale = Vector3.zero;
		Scenes.pixelOffset = new Vector2 (Screen.width * 0.6f, Screen.height * 0.4f);
		
		// The loading text uses a third of the menu font size (width / 30) and sits lower right,
		// at 68% across and 10% up.
		Loading.fontSize = Screen.width / 30;
		Loading.transform.position = Vector3.zero;
		Loading.transform.localScale = Vector3.zero;
		Loading.pixelOffset = new Vector2 (Screen.width * 0.68f, Screen.height * 0.1f);
	}

}
