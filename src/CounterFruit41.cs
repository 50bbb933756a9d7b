/*
 * Ends a level when a UI Image's fill is exactly 1. The first such frame saves "Lock38" as 1 in
 * PlayerPrefs, hides Apples and G and schedules t1. Three seconds later t1 requests a banner,
 * shows at most one interstitial and activates LevelComplete.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class CounterFruit41 : MonoBehaviour
{
    /// <summary>
    /// Guards the completion branch so later frames at full fill skip it.
    /// </summary>
    private bool LcAds;
    public Image fruit;
    public GameObject LevelComplete;
    public GameObject Apples;
    public GameObject G;
    bool OnlyOnce;
    void Start()
    {

        OnlyOnce = true;
        fruit.fillAmount = 0;


    }

    // Update is called once per frame
    void Update()
    {
        // Exact comparison: a fill of 1 triggers the branch, and 0.98f does not.
        if (fruit.fillAmount == 1 && !LcAds)
        {
            Ground4.OnlyOnce1 = false;
            LcAds = true;
            PlayerPrefs.SetInt("Lock38", 1);
            Apples.SetActive(false);
            G.SetActive(false);
            // t1 is called by name after 3 seconds, so the method must keep the name t1.
            Invoke("t1", 3);


        }
    }
    void t1()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_LEFT, 0, "defaultBanner");
        //Interstitial
        if (OnlyOnce)
        {
            // Unity Ads
            if (UnityEngine.Advertisements.Advertisement.IsReady())
            {

                UnityEngine.Advertisements.Advertisement.Show();
                OnlyOnce = false;
            }
            //Vungle
            else if (Vungle.isAdvertAvailable("DEFAULT13160"))
            {


                Vungle.playAd("DEFAULT13160");
                OnlyOnce = false;
            }
            // Heyzap
            else if (Heyzap.HZInterstitialAd.IsAvailable())
            {

                Heyzap.HZInterstitialAd.Show();
                Heyzap.HZInterstitialAd.Fetch();
                OnlyOnce = false;
            }
            //Admob
            else if (admob.Admob.Instance().isInterstitialReady())
            {

                admob.Admob.Instance().showInterstitial();
                admob.Admob.Instance().loadInterstitial();
                OnlyOnce = false;
            }

            //Start Appp
            else
            {

                // Fallback when no earlier network is ready: StartApp is shown without a readiness
                // check, then loaded again.
                StartApp.StartAppWrapper.showAd();
                StartApp.StartAppWrapper.loadAd();
                OnlyOnce = false;
            }
        }
        LevelComplete.SetActive(true);
    }

}
