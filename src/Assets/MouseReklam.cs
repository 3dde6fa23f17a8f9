/*
 * Loads a bottom smart banner at start into a static field shared by all instances of this class,
 * and hides and destroys that banner when a touch begins on the start, shop or stages text.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class MouseReklam : MonoBehaviour
{
	public static BannerView reklamObjesi;

	public GUIText StartButton;
	public GUIText ShopButton;
	public GUIText StagesButton;

	// Use this for initialization
	void Start () 
	{
		reklamObjesi = new BannerView ("YOUR_BANNER_AD_UNIT_ID",AdSize.SmartBanner,AdPosition.Bottom);
		AdRequest istek = new AdRequest.Builder ().Build ();
		reklamObjesi.LoadAd ( istek );

	}

	void Update()
	{
		// Each touch is tested against all three buttons. Only the Began phase counts, so a finger
		// held on a button acts once and not every frame.
		for (int i = 0; i < Input.touchCount; i++) 
		{ 
			if (StartButton.HitTest(Input.GetTouch(i).position) == true) 
			{ 
				if (Input.GetTouch(i).phase == TouchPhase.Began) 
				{ 
					reklamObjesi.Hide ();
					reklamObjesi.Destroy();
				} 
			} 

			if (ShopButton.HitTest(Input.GetTouch(i).position) == true) 
			{ 
				if (Input.GetTouch(i).phase == TouchPhase.Began) 
				{ 
					reklamObjesi.Hide ();
					reklamObjesi.Destroy();
				} 
			} 

			if (StagesButton.HitTest(Input.GetTouch(i).position) == true) 
			{ 
				if (Input.GetTouch(i).phase == TouchPhase.Began) 
				{ 
					reklamObjesi.Hide ();
					reklamObjesi.Destroy();
				} 
			} 
		}
	}
}
