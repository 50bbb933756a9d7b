/*
 * Handles the in-game menu buttons: pause, resume, back to the main scene, restart, next level,
 * and the rate-us prompt. Every handler plays the Click clip, and most of them rearrange AdMob
 * banners by name. Scene changes wait 0.4 s through Invoke, then a private method writes
 * PlayerPrefs flags and loads the scene. pause and Rateus share OnlyOnce, so between them this
 * instance shows at most one interstitial.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Heyzap;

public class ButtonsCode : MonoBehaviour 
{
	public GameObject levels;
	/// <summary>
	/// Set true in Start and cleared by every branch of the ad chain in pause and Rateus.
	/// </summary>
	bool OnlyOnce;
	bool OnlyOnce1;
	public GameObject LevelCompletePannel;
	public GameObject RateUsPannel;
	public GameObject PausePannel;
	public AudioClip Click;

	void Start()
	{
		OnlyOnce = true;
		OnlyOnce1 = true;
	}

	public void pause()

	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		{
			levels.SetActive (false);
			admob.Admob.Instance ().showBannerRelative (admob.AdSize.MediumRectangle,admob.AdPosition.TOP_LEFT,0,"defaultBanner"); 
			// Tries Unity Ads, then Vungle, Heyzap, AdMob and finally StartApp; the last three
			// branches also request the next ad after showing one.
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
			// The pause panel opens whether or not an ad was shown.
			PausePannel.SetActive (true);
		}
	}

	
	
	public void Resume()
	{
		admob.Admob.Instance ().removeNativeBanner ("ADD");
		admob.Admob.Instance ().showBannerRelative (admob.AdSize.Banner,admob.AdPosition.BOTTOM_LEFT,0,"defaultBanner");
		AudioSource.PlayClipAtPoint (Click, transform.position);
		{
			admob.Admob.Instance ().removeNativeBanner ("PAUSE");
			admob.Admob.Instance().removeNativeBanner("LC1");
			admob.Admob.Instance().removeNativeBanner("Go");
			// Invoke finds t1 by its name string, so renaming t1, t2, t3 or t4 silently stops its
			// delayed step.
			Invoke("t1",0.4f);
		}
	}
	void t1()
	{
		levels.SetActive (true);	
		PausePannel.SetActive (false);
	}


	public void MainButton()
	{
		admob.Admob.Instance ().removeNativeBanner ("ADD");
		admob.Admob.Instance ().removeBanner ("defaultBanner");
		AudioSource.PlayClipAtPoint (Click, transform.position);
		{
			Invoke("t3",0.4f);
		}
	}
	void t3()
	{
		admob.Admob.Instance ().showBannerRelative (admob.AdSize.Banner,admob.AdPosition.TOP_RIGHT,0,"defaultBanner");
		// Restart is 0 here and in t2 but 1 in t4, and only t2 also sets CR.
		PlayerPrefs.SetInt ("Restart", 0);
		// LoadLevel finds the scene by name, so the scene must be in the build settings.
		Application.LoadLevel ("Loading");
	}


	public void RestartButton()
	{
		admob.Admob.Instance ().removeNativeBanner ("ADD");
		admob.Admob.Instance ().showBannerRelative (admob.AdSize.Banner,admob.AdPosition.BOTTOM_LEFT,0,"defaultBanner");
		admob.Admob.Instance().removeNativeBanner("LC1");
		admob.Admob.Instance().removeNativeBanner("PAUSE");
		admob.Admob.Instance().removeNativeBanner("Go");
		AudioSource.PlayClipAtPoint (Click, transform.position);
		{
		
			Invoke("t2",0.4f);
		}

	}
	void t2()
	{
		PlayerPrefs.SetInt ("CR", 1);
		PlayerPrefs.SetInt ("Restart", 0);
		Application.LoadLevel ("GameEnvironment");
	}


	public void NextButton()
	{
		admob.Admob.Instance ().removeNativeBanner ("ADD");
		admob.Admob.Instance().removeNativeBanner("LC1");
		admob.Admob.Instance().removeNativeBanner("PAUSE");
		admob.Admob.Instance().removeNativeBanner("Go");
		admob.Admob.Instance ().showBannerRelative (admob.AdSize.Banner,admob.AdPosition.BOTTOM_LEFT,0,"defaultBanner");
		AudioSource.PlayClipAtPoint (Click, transform.position);
		{
			Invoke("t4",0.4f);
		}
	}
	void t4()
	{		
		PlayerPrefs.SetInt ("Restart", 1);
		Application.LoadLevel ("GameEnvironment");
	}

	public void Rateus()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		admob.Admob.Instance ().showBannerRelative(admob.AdSize.MediumRectangle,admob.AdPosition.TOP_LEFT,0,"defaultBanner");
		PlayerPrefs.SetInt ("RS",1);
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.belbetia.bubble.candy.sweet.fruit.shoot");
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
		// Rateus and Later both end by swapping the rate panel for the level-complete panel.
		RateUsPannel.SetActive(false);
		LevelCompletePannel.SetActive(true);
	}
	public void Later()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		admob.Admob.Instance ().removeNativeBanner ("ADD");
		RateUsPannel.SetActive(false);
		LevelCompletePannel.SetActive(true);
	}
	/// <summary>
	/// Continue and Cancel only play the click sound.
	/// </summary>
	public void Continue()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		
	}
	public void Cancel()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
	}

}
