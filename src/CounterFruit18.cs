/*
 * Ends a level when the fill gauge image reaches 0.8: it stores "Lock15" as 1 in PlayerPrefs,
 * clears Ground4.OnlyOnce1, hides Apples and G, and three seconds later shows ads and the
 * LevelComplete panel.
 */
using UnityEngine.UI;
using UnityEngine;

public class CounterFruit18 : MonoBehaviour
{
	private bool LcAds;
	public Image fruit ;
	public GameObject LevelComplete , Apples , G;
	bool OnlyOnce ;


	void Start()
	{
		OnlyOnce = true;
		fruit.fillAmount = 0;


	}
	void Update()
	{
		
		// Fires once, on the first frame with an exact 0.8f match.
		if(fruit.fillAmount == 0.8f && !LcAds)
		{
			Ground4.OnlyOnce1 = false ;
			LcAds = true ;
			PlayerPrefs.SetInt ("Lock15",1 );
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
