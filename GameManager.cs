/*
 * Initializes Google Mobile Ads on start and loads one interstitial, which the play button shows
 * only once it has loaded. All methods share the single ad field: RequestInterstitial replaces it,
 * and it is destroyed on close or by the destroy button.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class GameManager : MonoBehaviour {

	private InterstitialAd ad;
	private string appId = "ca-app-pub-0000000000000000~0000000000";

	// Use this for initialization
	void Start () {

		MobileAds.Initialize (appId);
			
		RequestInterstitial ();

		
	}

	// Update is called once per frame
	void Update () {
		
	}


	public void RequestInterstitial()
	{
		string adUnitId = "ca-app-pub-0000000000000000/0000000000";
		ad = new InterstitialAd(adUnitId);
		AdRequest request = new AdRequest.Builder().Build();
		ad.LoadAd(request);
		// The close handler is attached to each new ad, so every requested ad destroys itself
		// after being shown and closed.
		ad.OnAdClosed += HandleOnAdClosedInterstitial;

	}

	public void OnDestroyButtonClick(){
		ad.Destroy ();
	}

	public void OnPlayButtonClick()
	{

		ShowInterstitialAd ();
	}

	public void ShowInterstitialAd()
	{

		if (ad.IsLoaded()) {
			ad.Show();

		}
	}



	public void HandleOnAdClosedInterstitial(object sender, System.EventArgs args)
	{
		print("HandleAdClosed event received");


		if (ad != null)
		{
			ad.Destroy();

		}

	}


}
