/*
 * Watches a fill image, and once it reaches 0.8 it completes the level: it sets Lock8 in
 * PlayerPrefs, hides Apples and G, and clears Ground4.OnlyOnce1. Three seconds later, t1 shows a
 * medium banner, tries a single interstitial through a chain of ad networks, and opens the
 * LevelComplete panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using UnityEngine.Advertisements;
using Heyzap;
public class CounterFruit11 : MonoBehaviour
{	
	bool LcAds;
	public  Image fruit;
	public GameObject LevelComplete;
	public GameObject Apples;
	public GameObject  G;
	bool OnlyOnce;

	void Start () {
		OnlyOnce = true;
		// Starting from zero means the fill has to climb to 0.8 again each time the component
		// starts.
		fruit.fillAmount = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Requires fillAmount to equal exactly 0.8. LcAds lets the block run on the first frame
		// that holds only, so t1 is invoked once.
		if (fruit.fillAmount == 0.8f && !LcAds) {
			Ground4.OnlyOnce1=false;
			LcAds=true;
			PlayerPrefs.SetInt("Lock8",1);
			Apples.SetActive(false);
			G.SetActive(false);
			Invoke("t1",3f);
		}
	}
	void t1()
	{
		admob.Admob.Instance ().showBannerRelative (admob.AdSize.MediumRectangle,admob.AdPosition.TOP_LEFT,0,"defaultBanner"); 
		// Every branch clears OnlyOnce, so t1 shows at most one interstitial for this instance.
		if (OnlyOnce) {
			if (Advertisement.IsReady ()) {
				Advertisement.Show ();
				OnlyOnce = false;
			} else if (Vungle.isAdvertAvailable ("YOUR_VUNGLE_PLACEMENT_ID")) {
				Vungle.playAd ("YOUR_VUNGLE_PLACEMENT_ID");
				OnlyOnce = false;
			} else if (HZInterstitialAd.IsAvailable ()) {
				HZInterstitialAd.Show ();
				HZInterstitialAd.Fetch ();
				OnlyOnce = false;
			} else if (admob.Admob.Instance ().isInterstitialReady ()) {
				admob.Admob.Instance ().showInterstitial ();
				admob.Admob.Instance ().loadInterstitial ();
				OnlyOnce = false;
			} else {
				StartApp.StartAppWrapper.showAd ();
				StartApp.StartAppWrapper.loadAd ();
				OnlyOnce = false;
			}
		}
		LevelComplete.SetActive(true);	
	}
	
	
}
