/*
 * Ends the level when an object tagged Birds hits this ground. G and the apples are hidden and the
 * watermelon's Animation stops. Four seconds later t1 shows a banner, at most one full-screen ad,
 * and then either the rate-us panel or the level-complete panel.
 */
using UnityEngine;
using admob;

public class Level1Ground : MonoBehaviour {
	public GameObject LevelComplete,Rateus;
	public GameObject WaterMellon, WaterMellonCrash;
	bool LcAds = false;
	public GameObject G,Apples;
	bool OnlyOnce = false;

	// Use this for initialization
	void Start () {
		OnlyOnce = true;
		// Preloading here gives the AdMob interstitial time to be ready by the time t1 checks it.
		Admob.Instance ().loadInterstitial ();
	}
	void OnCollisionEnter(Collision otherObj)
	{if (otherObj.gameObject.tag == "Birds") {
			G.SetActive (false);

			WaterMellon.GetComponent<Animation> ().enabled = false;
			Apples.SetActive (false);
			// Clears a static flag owned by Ground4.
			Ground4.OnlyOnce1 = false;

			print ("LevelComplete");
			Invoke ("t1", 4f);

		}

	}
	void t1(){
		Admob.Instance ().showBannerRelative (AdSize.MediumRectangle, AdPosition.TOP_LEFT, 0, "defaultBanner");

		// Networks are tried in a fixed order and the first one reporting ready is shown. StartApp
		// is the fallback when none does, and every branch clears OnlyOnce.
		if (OnlyOnce)

		{
			if (UnityEngine.Advertisements.Advertisement.IsReady () == true){

				UnityEngine.Advertisements.Advertisement.Show ();

				OnlyOnce = false;
			}
			else if (Vungle.isAdvertAvailable ("VUNGLE_PLACEMENT_ID")) {
				Vungle.playAd ("VUNGLE_PLACEMENT_ID");
				OnlyOnce = false;
			}
			else if (Heyzap.HZInterstitialAd.IsAvailable ()) {
				Heyzap.HZInterstitialAd.Show ();
				Heyzap.HZInterstitialAd.Fetch ();
				OnlyOnce = false;
			}
			else if (Admob.Instance ().isInterstitialReady ()) {


				Admob.Instance ().showInterstitial ();
				Admob.Instance ().loadInterstitial ();
				OnlyOnce = false;
			} 
			else {
				StartApp.StartAppWrapper.showAd ();
				StartApp.StartAppWrapper.loadAd ();
				OnlyOnce = false;
			}
		}		
		// GetInt returns 0 for a missing key, so the rate-us panel shows until RS is stored as 1.
		if (PlayerPrefs.GetInt ("RS") != 1) {
			Rateus.SetActive (true);
		} 
		else {
			LevelComplete.SetActive (true);
		}
	}

}
