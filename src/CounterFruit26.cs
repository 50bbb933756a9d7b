/*
 * Ends a level once the fill gauge image is full: it stores "Lock23" as 1 in PlayerPrefs, clears
 * Ground4.OnlyOnce1, hides Apples and G, and three seconds later shows ads and the LevelComplete
 * panel.
 */
using UnityEngine.UI;
using UnityEngine;

public class CounterFruit26 : MonoBehaviour
{
	private bool LcAds;
	public Image fruit ;
	public GameObject LevelComplete , Apples , G;
	bool OnlyOnce;


	void Start()
	{
		OnlyOnce = true;
		fruit.fillAmount = 0;


	}
	void Update()
	{
		
		// Unlike the 0.8f levels, this fires only when the gauge is exactly full, and once, on the
		// first such frame.
		if(fruit.fillAmount == 1 && !LcAds)
		{
			Ground4.OnlyOnce1 = false ;
			LcAds = true ;
			// Writes "LC" to the Unity console at the moment of completion.
			print ("LC");
			PlayerPrefs.SetInt ("Lock23",1 );
			Apples.SetActive (false);
			G.SetActive (false);
			// Invoke finds t1 by name, so renaming that method silently drops the delayed ad and
			// panel step.
			Invoke ("t1" , 3  );

		}

	}
	void t1()
	{
		
		admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_LEFT, 0, "defaultBanner");		
		if(OnlyOnce)
		{
			// Only the first network that reports ready is shown, tried as Unity Ads, Vungle,
			// Heyzap, AdMob, with StartApp as the fallback.
			if(UnityEngine.Advertisements.Advertisement.IsReady())
			{
				UnityEngine.Advertisements.Advertisement.Show();
				OnlyOnce = false;
			}else  if(Vungle.isAdvertAvailable("DEFAULT13160"))
			{
				Vungle.playAd ("DEFAULT13160");
				OnlyOnce = false;
			}else  if(Heyzap.HZInterstitialAd.IsAvailable())
			{
				Heyzap.HZInterstitialAd.Show();
				Heyzap.HZInterstitialAd.Fetch();
				OnlyOnce = false;
			} 
			
			else  if(admob.Admob.Instance().isInterstitialReady())
			{
				admob.Admob.Instance().showInterstitial();
				admob.Admob.Instance().loadInterstitial();
				OnlyOnce = false;
			}else 
			{
				StartApp.StartAppWrapper.showAd();
				StartApp.StartAppWrapper.loadAd();
				OnlyOnce = false;
			}
			
		}
		LevelComplete.SetActive (true);
	}
}
