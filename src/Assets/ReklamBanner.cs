/*
 * Requests a smart banner ad anchored to the bottom of the screen once, when the object starts.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class ReklamBanner : MonoBehaviour {

	private BannerView reklamObjesi;
	void Start () 
	{
		reklamObjesi = new BannerView ("YOUR_BANNER_AD_UNIT_ID",AdSize.SmartBanner,AdPosition.Bottom);
		AdRequest istek = new AdRequest.Builder ().Build ();
		reklamObjesi.LoadAd ( istek );

	}
	

}
