/*
 * Handles the main menu's buttons: most play the Click sound at this object's position, then quit,
 * open external pages, load the GameEnvironment scene, or show and hide the exit panel while
 * swapping AdMob banner sizes and positions. Exit also offers one full-screen ad per scene load,
 * trying Vungle, then Unity Ads, then Heyzap, and the matching No handlers restore the camera and
 * the top-centre banner.
 */
using UnityEngine;

public class MainMenuCode : MonoBehaviour 
{
    public GameObject ExitPannel;
    public GameObject Camera;
    public AudioClip Click;
    /// <summary>
    /// Set back to true on every Start and cleared only when an ad is actually shown, so an Exit
    /// with no ad ready lets the next Exit try again.
    /// </summary>
    bool OnlyOnce;

    void Start()
    {
        OnlyOnce = true;
        // Time.timeScale persists across scene loads, so it is reset to 1 here to undo any slowed
        // or paused value set before.
        Time.timeScale = 1f;
    }

    public void Yes()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Application.Quit();
    }
    public void No()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.IABBanner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
        Camera.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        ExitPannel.SetActive(false);
    }
    public void Play()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        PlayerPrefs.SetInt("Restart", 1);
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Application.LoadLevel("GameEnvironment");
    }
    public void RateUs()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.belbetia.bubble.candy.sweet.fruit.shoot");
    }

    public void Link()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Application.OpenURL("https://fennodex.wordpress.com/privacy-policy/");
    }
    public void Help()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
    }
    public void Back()
    {
        
    }
    public void More()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Alsaro+Apps+Sim+Studio");
    }

    /// <summary>
    /// Shows the exit panel. The camera is switched off while the panel is up, and No or NoButton
    /// turns it back on.
    /// </summary>
    public void Exit()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_LEFT, 0, "defaultBanner");
        Camera.SetActive(false);
        
        if (OnlyOnce)
        {
            if (Vungle.isAdvertAvailable("DEFAULT13160"))
            {
                // Vungle has first priority; Unity Ads and Heyzap are tried only when the ones
                // before them are not ready.
                Vungle.playAd("DEFAULT13160");
                OnlyOnce = false;
            }

            else if (UnityEngine.Advertisements.Advertisement.IsReady())
            {
                UnityEngine.Advertisements.Advertisement.Show();
                OnlyOnce = false;
            }
            else if (Heyzap.HZInterstitialAd.IsAvailable())
            {
                Heyzap.HZInterstitialAd.Show();
                // Fetches the next Heyzap interstitial right after showing one.
                Heyzap.HZInterstitialAd.Fetch();
                OnlyOnce = false;
            }
        }

        // The panel is shown whether or not an ad played.
        ExitPannel.SetActive(true);
    }
    public void YesButton()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Application.Quit();
    }
    public void NoButton()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        admob.Admob.Instance().showBannerRelative(admob.AdSize.IABBanner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
        Camera.SetActive(true);
        ExitPannel.SetActive(false);
        
    }
    void Update()
    {
       
	
    }

}
