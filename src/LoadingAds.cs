/*
 * Runs a timed ad sequence: a medium-rectangle AdMob banner at start, then after 2.5 seconds t1
 * switches to a top-centre IAB banner and shows one full-screen ad.
 */
using UnityEngine;

public class LoadingAds : MonoBehaviour {
    // Use this for initialization
    bool showstartapp;
    void Start () {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        showstartapp = true;
        Invoke("t1", 2.5f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void t1()
    {
        admob.Admob.Instance().removeNativeBanner("LoadingAdd");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.IABBanner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
        // An AdMob interstitial wins when ready, and another is loaded right away; StartApp is the
        // fallback, shown at most once per instance through showstartapp.
        if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();
        }
        else if (showstartapp)
        {
            StartApp.StartAppWrapper.showAd();
            StartApp.StartAppWrapper.loadAd();
            showstartapp = false;
        }
    }
}
