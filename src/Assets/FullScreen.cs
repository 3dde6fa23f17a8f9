/*
 * Requests an interstitial ad at start, then a coroutine checks once per frame until the ad has
 * loaded and shows it a single time.
 */
using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;

public class FullScreen:MonoBehaviour {

	private InterstitialAd reklamObjesi;

	void Start ()
	{
		reklamObjesi = new InterstitialAd ( "YOUR_INTERSTITIAL_AD_UNIT_ID" );
		AdRequest istek = new AdRequest.Builder ().Build ();
		reklamObjesi.LoadAd ( istek );

		StartCoroutine ( ReklamiGoster () );
	}

	IEnumerator ReklamiGoster ()
	{
		while ( !reklamObjesi.IsLoaded () )
		{
			yield return null;
		}

		reklamObjesi.Show ();
	}
}
