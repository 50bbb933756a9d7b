/*
 * Waits until the fruit image's fill equals exactly 0.8, then stores 1 under PlayerPrefs key
 * Lock4, deactivates Apples and G, and three seconds later runs t1, which shows a banner, at most
 * one interstitial and then the LevelComplete object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class CounterFruit7 : MonoBehaviour {

	public Image fruit;
	public GameObject LevelComplete;
	public GameObject Apples;
	public GameObject G;
	bool LcAds;
	bool OnlyOnce;
	// Use this for initialization
	void Start () {
		OnlyOnce = true;
		fruit.fillAmount = 0;
	}
	// Update is called once per frame
	void Update () {
		// LcAds latches on the first matching frame so this block runs once; without it t1 would
		// be queued again on every frame the fill stays at 0.8.
		if (fruit.fillAmount == 0.8f && !LcAds)
		{
			Ground4.OnlyOnce1 =false;
			LcAds =true;
			PlayerPrefs.SetInt ("Lock4", 1);
			Apples.SetActive(false);
			G.SetActive(false);
			Invoke ("t1", 3);
		}

		
	}
	void t1()
	{
		admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle,admob.AdPosition.TOP_LEFT,0,"defaultBanner");

		if (OnlyOnce) {
			// The first provider that reports ready is used; StartApp is the last fallback and is
			// shown without any readiness check.
			if (Advertisement.IsReady ()) {
				Advertisement.Show ();
				OnlyOnce = false;
			} else if (Vungle.isAdvertAvailable ("VUNGLE_PLACEMENT_ID")) {
				Vungle.playAd ("VUNGLE_PLACEMENT_ID");
				OnlyOnce = false;
			} else if (Heyzap.HZInterstitialAd.IsAvailable()) {
				Heyzap.HZInterstitialAd.Show ();
				Heyzap.HZInterstitialAd.Fetch ();
				OnlyOnce = false;
			}
			else if (admob.Admob.Instance().isInterstitialReady())
			{
				admob.Admob.Instance().showInterstitial();
				admob.Admob.Instance().loadInterstitial();
				OnlyOnce = false;
			}else {
				StartApp.StartAppWrapper.showAd();
				StartApp.StartAppWrapper.loadAd();
				OnlyOnce = false;
			}
		}
		LevelComplete.SetActive (true);
	}
}
