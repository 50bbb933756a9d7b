/*
 * Ends the round when the player lands here: it hides G1, Fruits and Line and shows both end
 * apples. Eight seconds later it shows a banner, tries one interstitial ad, then opens GameOver.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using admob;
using Heyzap;
using StartApp;

public class Ground4 : MonoBehaviour {

	public GameObject GameOver;
	
	public GameObject G1;
	
	public GameObject Line;
	public GameObject EndApple1;
	public GameObject EndApple2;
	public GameObject Fruits;

	private bool OnlyOnce;

	/// <summary>
	/// Static so other scripts can read or clear it; Start sets it true again, which re-arms the
	/// landing check.
	/// </summary>
	public static bool OnlyOnce1;

	void Start(){
		OnlyOnce = true;
		OnlyOnce1 = true;
	}

	void OnCollisionEnter(Collision otherObj){
		
		if (otherObj.gameObject.tag=="Player"&&OnlyOnce1==true) {
			print("GameOver");
			G1.SetActive (false);

			Fruits.SetActive(false);
		
			Line.SetActive(false);
			EndApple1.SetActive(true);
			EndApple2.SetActive(true);
			Invoke("t1",8f);

			// Cleared so further contacts don't rerun the end sequence or stack another 8-second
			// timer.
			OnlyOnce1= false;
		}
	}

	void t1(){
		Admob.Instance ().showBannerRelative (AdSize.MediumRectangle, AdPosition.TOP_LEFT, 0, "defaultBanner");
		// Networks are tried in order: Heyzap, Unity Ads, Vungle, AdMob, and StartApp as the final
		// branch. The first that is ready shows, and OnlyOnce blocks another interstitial from
		// this object.
		if (OnlyOnce)
		{
			if (HZInterstitialAd.IsAvailable())  
			{
				HZInterstitialAd.Show();
				HZInterstitialAd.Fetch();
				OnlyOnce = false;
			}
			else if (Advertisement.IsReady())
			{
				Advertisement.Show();
				OnlyOnce = false;
			}
			
			else if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
			{
				Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
				OnlyOnce = false;
			}
			else if (Admob.Instance ().isInterstitialReady())
			{
				Admob.Instance().showInterstitial();
				Admob.Instance().loadInterstitial();
				OnlyOnce = false;
			}
			else
			{
				StartAppWrapper.showAd();
				StartAppWrapper.loadAd();
				OnlyOnce = false;
			}
			
		}

		GameOver.SetActive (true);
	}

	// Update is called once per frame
	void Update () {
	}
}
