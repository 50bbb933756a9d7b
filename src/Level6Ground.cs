/*
 * Ends the level when an object tagged Birds lands here. G and the apples are hidden and the
 * watermelon is frozen with its crash Animator running. t1 runs four seconds later to show ads and
 * a closing panel.
 */
using UnityEngine;
using admob;

public class Level6Ground : MonoBehaviour {
	public GameObject LevelComplete,Rateus;
	public GameObject WaterMellon,WaterMellonCrash;
	bool LcAds=false;
	public GameObject G,Apples;
	bool OnlyOnce = false;
	// Use this for initialization
	void Start () {
		OnlyOnce = true;
		// Preloads the AdMob interstitial so it may be ready when t1 checks it.
		Admob.Instance ().loadInterstitial ();
	}
	void OnCollisionEnter(Collision otherObj)
	{if (otherObj.gameObject.tag == "Birds") {
			G.SetActive (false);
			WaterMellon.GetComponent<Animation> ().enabled = false;
			WaterMellonCrash.GetComponent<Animator> ().enabled = true;
			WaterMellon.GetComponent<Rigidbody> ().isKinematic = true;
			Apples.SetActive (false);

			// The integer 4 is taken as a four-second delay.
			Invoke ("t1", 4);			

		}

	}
	void t1(){
		Admob.Instance ().removeBanner ("defaultBanner");
		// Replaces the default banner with a 280 by 320 native ad at the top left.
		Admob.Instance ().showNativeBannerRelative (new AdSize(280,320), AdPosition.TOP_LEFT, 0, "ADMOB_NATIVE_AD_UNIT_ID", "ADD");

		if (OnlyOnce)

		{
			// The first network reporting ready is used, and StartApp is shown when none does.
			// Every branch clears OnlyOnce, so at most one full-screen ad appears.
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
		// A missing RS key reads as 0, so the rate-us panel shows until RS is 1.
		if (PlayerPrefs.GetInt ("RS") != 1) {
			Rateus.SetActive (true);
		} 
		else {
			LevelComplete.SetActive (true);
		}
	}
}
