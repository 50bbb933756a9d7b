/*
 * Drives a level-select screen with three pages of buttons, moved between by the Left and Right
 * handlers, and fifty public LevelN handlers that each start a timed load of one of fifty level
 * objects. A LevelN call requests a medium-rectangle banner, plays the click sound, shows
 * LoadingPannel and hides Pannel. It then schedules Add at two seconds, which shows an
 * interstitial, and the matching LeN at four seconds. LeN swaps the banner back, hides the loading
 * page, stores N under the "Level" preference key and activates object LN. Add and Back share
 * showstartapp, which lets the StartApp fallback run at most once after Start, and only when no
 * admob interstitial is ready; Back then leaves for the MainMenu scene.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every handler uses the Inspector-assigned GameObject and AudioClip fields without null checks,
/// so each field a handler touches must be assigned before that handler runs.
/// </summary>
public class LevelsCode : MonoBehaviour {

    /// <summary>
    /// Pannel1, Pannel2 and Pannel3 form a ring of pages. Right moves 1 to 2 to 3 and back to 1,
    /// and Left moves 1 to 3 to 2 and back to 1. Each handler hides the page it assumes is showing
    /// and shows the next one.
    /// </summary>
    public GameObject Pannel1;
    public GameObject Pannel2;
    public GameObject Pannel3;
    /// <summary>
    /// Shown by every LevelN and hidden by every LeN, so it covers the screen for the four seconds
    /// between the click and the level appearing.
    /// </summary>
    public GameObject LoadingPannel;
    /// <summary>
    /// Activated by most LeN methods. Le4, Le9, Le13, Le14, Le24, Le29, Le34, Le39, Le44 and Le49
    /// leave its active state unchanged, so a level started through one of those keeps whatever
    /// state Apple already had.
    /// </summary>
    public GameObject Apple;



    /// <summary>
    /// L1 to L50 are the level objects. Only LeN activates LN, and nothing in this class
    /// deactivates any of them, so starting two levels in one visit leaves both active.
    /// </summary>
    public GameObject L1;
    public GameObject L2;
    public GameObject L3;
    public GameObject L4;
    public GameObject L5;
    public GameObject L6;
    public GameObject L7;
    public GameObject L8;
    public GameObject L9;
    public GameObject L10;
    public GameObject L11;
    public GameObject L12;
    public GameObject L13;
    public GameObject L14;
    public GameObject L15;
    public GameObject L16;
    public GameObject L17;
    public GameObject L18;
    public GameObject L19;
    public GameObject L20;
    public GameObject L21;
    public GameObject L22;
    public GameObject L23;
    public GameObject L24;
    public GameObject L25;
    public GameObject L26;
    public GameObject L27;
    public GameObject L28;
    public GameObject L29;
    public GameObject L30;
    public GameObject L31;
    public GameObject L32;
    public GameObject L33;
    public GameObject L34;
    public GameObject L35;
    public GameObject L36;
    public GameObject L37;
    public GameObject L38;
    public GameObject L39;
    public GameObject L40;
    public GameObject L41;
    public GameObject L42;
    public GameObject L43;
    public GameObject L44;
    public GameObject L45;
    public GameObject L46;
    public GameObject L47;
    public GameObject L48;
    public GameObject L49;
    public GameObject L50;

    /// <summary>
    /// Hidden by every LevelN at the same moment LoadingPannel appears. Nothing in this class shows
    /// it again, and Back leaves the scene instead.
    /// </summary>
    public GameObject Pannel;
    /// <summary>
    /// Played through AudioSource.PlayClipAtPoint at this object's position by every LevelN and by
    /// Back, so no AudioSource component is needed on this object.
    /// </summary>
    public AudioClip Click;

    public static bool OnlyOnce1;

    /// <summary>
    /// Gates the StartApp fallback in Add and Back. Start sets it true, and whichever of them first
    /// uses the fallback clears it. After that only admob interstitials can appear until a new
    /// instance runs Start.
    /// </summary>
    bool showstartapp;
	// Use this for initialization
	void Start () {
		// Asks the admob plugin for a standard banner at the bottom left under the name
		// "defaultBanner". Each LeN repeats this same request after a level loads.
		admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        showstartapp = true;
        // Resets the stored level to 0 whenever this screen starts, so a value from 1 to 50 means
        // a level was chosen after this screen last started. LeN writes N here.
        PlayerPrefs.SetInt("Level", 0);
	}
	
	// Update is called once per frame
	void Update () {
	
	}


    /// <summary>
    /// Left from the first page wraps round to the third page.
    /// </summary>
    public void Left1()
    {
        Pannel1.SetActive(false);
        Pannel3.SetActive(true);
    }

    /// <summary>
    /// Left from the second page returns to the first page.
    /// </summary>
    public void Left2()
    {
        Pannel1.SetActive(true);
        Pannel2.SetActive(false);
    }

    /// <summary>
    /// Left from the third page returns to the second page. The hide and show pair is not checked
    /// against the page actually visible, so a button wired to the wrong page can leave two pages
    /// showing.
    /// </summary>
    public void Left3()
    {
        Pannel2.SetActive(true);
        Pannel3.SetActive(false);
    }

    /// <summary>
    /// Right from the first page goes to the second page.
    /// </summary>
    public void Right1()
    {
        Pannel1.SetActive(false);
        Pannel2.SetActive(true);
    }

    /// <summary>
    /// Right from the second page goes to the third page.
    /// </summary>
    public void Right2()
    {
        Pannel2.SetActive(false);
        Pannel3.SetActive(true);
    }



    /// <summary>
    /// Right from the third page wraps round to the first page, closing the ring that Left1 opens
    /// in the other direction.
    /// </summary>
    public void Right3()
    {
        Pannel3.SetActive(false);
        Pannel1.SetActive(true);
    }



    /// <summary>
    /// Runs by name four seconds after Level1. It removes the native banner named "ADD", then
    /// requests again under "defaultBanner" the bottom-left standard banner from Start, after
    /// Level1 had asked for a top-right medium rectangle under that name. It then shows Apple,
    /// hides the loading page, writes 1 under "Level" and activates L1. Every other LeN follows
    /// this order with its own number.
    /// </summary>
    void Le1()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 1);
        L1.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level2. It stores 2 and activates L2 after the same banner swap and Apple step
    /// as Le1.
    /// </summary>
    void Le2()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 2);
        L2.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level3. It stores 3 and activates L3, with Apple shown.
    /// </summary>
    void Le3()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 3);
        L3.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level4. It stores 4 and activates L4 but, unlike Le1, has no Apple step, so
    /// Apple keeps its current state.
    /// </summary>
    void Le4()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 4);
        L4.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level5. It stores 5 and activates L5, with Apple shown.
    /// </summary>
    void Le5()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 5);
        L5.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level6. It stores 6 and activates L6, with Apple shown.
    /// </summary>
    void Le6()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 6);
        L6.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level7. It stores 7 and activates L7, with Apple shown.
    /// </summary>
    void Le7()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 7);
        L7.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level8. It stores 8 and activates L8, with Apple shown.
    /// </summary>
    void Le8()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 8);
        L8.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level9. It stores 9 and activates L9 and leaves Apple unchanged.
    /// </summary>
    void Le9()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 9);
        L9.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level10. It stores 10 and activates L10, with Apple shown.
    /// </summary>
    void Le10()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 10);
        L10.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level11. It stores 11 and activates L11, with Apple shown.
    /// </summary>
    void Le11()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 11);
        L11.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level12. It stores 12 and activates L12, with Apple shown.
    /// </summary>
    void Le12()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 12);
        L12.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level13. It stores 13 and activates L13 and leaves Apple unchanged.
    /// </summary>
    void Le13()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 13);
        L13.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level14. It stores 14 and activates L14 and leaves Apple unchanged.
    /// </summary>
    void Le14()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 14);
        L14.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level15. It stores 15 and activates L15, with Apple shown.
    /// </summary>
    void Le15()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 15);
        L15.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level16. It stores 16 and activates L16, with Apple shown.
    /// </summary>
    void Le16()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 16);
        L16.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level17. It stores 17 and activates L17, with Apple shown.
    /// </summary>
    void Le17()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 17);
        L17.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level18. It stores 18 and activates L18, with Apple shown.
    /// </summary>
    void Le18()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 18);
        L18.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level19. It stores 19 and activates L19, with Apple shown.
    /// </summary>
    void Le19()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 19);
        L19.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level20. It stores 20 and activates L20, with Apple shown.
    /// </summary>
    void Le20()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 20);
        L20.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level21. It stores 21 and activates L21, with Apple shown.
    /// </summary>
    void Le21()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 21);
        L21.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level22. It stores 22 and activates L22, with Apple shown.
    /// </summary>
    void Le22()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 22);
        L22.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level23. It stores 23 and activates L23, with Apple shown.
    /// </summary>
    void Le23()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 23);
        L23.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level24. It stores 24 and activates L24 and leaves Apple unchanged.
    /// </summary>
    void Le24()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 24);
        L24.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level25. It stores 25 and activates L25, with Apple shown.
    /// </summary>
    void Le25()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 25);
        L25.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level26. It stores 26 and activates L26, with Apple shown.
    /// </summary>
    void Le26()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 26);
        L26.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level27. It stores 27 and activates L27, with Apple shown.
    /// </summary>
    void Le27()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 27);
        L27.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level28. It stores 28 and activates L28, with Apple shown.
    /// </summary>
    void Le28()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 28);
        L28.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level29. In place of the Apple step it writes 1 under the "Map" key, then
    /// stores 29 and activates L29. It is the only LeN that touches "Map", and nothing here resets
    /// that key, so it stays 1 after this runs.
    /// </summary>
    void Le29()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        PlayerPrefs.SetInt("Map", 1);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 29);
        L29.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level30. It stores 30 and activates L30, with Apple shown.
    /// </summary>
    void Le30()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 30);
        L30.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level31. It stores 31 and activates L31, with Apple shown.
    /// </summary>
    void Le31()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 31);
        L31.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level32. It stores 32 and activates L32, with Apple shown.
    /// </summary>
    void Le32()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 32);
        L32.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level33. It stores 33 and activates L33, with Apple shown.
    /// </summary>
    void Le33()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 33);
        L33.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level34. It stores 34 and activates L34 and leaves Apple unchanged.
    /// </summary>
    void Le34()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 34);
        L34.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level35. It stores 35 and activates L35, with Apple shown.
    /// </summary>
    void Le35()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 35);
        L35.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level36. It stores 36 and activates L36, with Apple shown.
    /// </summary>
    void Le36()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 36);
        L36.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level37. It stores 37 and activates L37, with Apple shown.
    /// </summary>
    void Le37()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 37);
        L37.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level38. It stores 38 and activates L38, with Apple shown.
    /// </summary>
    void Le38()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 38);
        L38.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level39. It stores 39 and activates L39 and leaves Apple unchanged.
    /// </summary>
    void Le39()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 39);
        L39.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level40. It stores 40 and activates L40, with Apple shown.
    /// </summary>
    void Le40()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 40);
        L40.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level41. It stores 41 and activates L41, with Apple shown.
    /// </summary>
    void Le41()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 41);
        L41.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level42. It stores 42 and activates L42, with Apple shown.
    /// </summary>
    void Le42()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 42);
        L42.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level43. It stores 43 and activates L43, with Apple shown.
    /// </summary>
    void Le43()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 43);
        L43.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level44. It stores 44 and activates L44 and leaves Apple unchanged.
    /// </summary>
    void Le44()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 44);
        L44.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level45. It stores 45 and activates L45, with Apple shown.
    /// </summary>
    void Le45()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 45);
        L45.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level46. It stores 46 and activates L46, with Apple shown.
    /// </summary>
    void Le46()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 46);
        L46.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level47. It stores 47 and activates L47, with Apple shown.
    /// </summary>
    void Le47()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 47);
        L47.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level48. It stores 48 and activates L48, with Apple shown.
    /// </summary>
    void Le48()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 48);
        L48.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level49. It stores 49 and activates L49 and leaves Apple unchanged.
    /// </summary>
    void Le49()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 49);
        L49.SetActive(true);
    }
    /// <summary>
    /// Scheduled by Level50. It stores 50 and activates L50, with Apple shown, and closes the run
    /// of LeN methods.
    /// </summary>
    void Le50()
    {
        admob.Admob.Instance().removeNativeBanner("ADD");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        Apple.SetActive(true);
        LoadingPannel.SetActive(false);
        PlayerPrefs.SetInt("Level", 50);
        L50.SetActive(true);
    }



    /// <summary>
    /// Button handler for the first level. At time 0 it requests a top-right medium rectangle,
    /// plays Click, shows the loading page and hides Pannel. At 2 seconds Add shows an
    /// interstitial, and at 4 seconds Le1 finishes the load. Nothing cancels earlier Invoke calls,
    /// so two clicks one second apart queue Add at 2 and 3 seconds and Le1 at 4 and 5 seconds.
    /// </summary>
    public void Level1()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        // Invoke finds Add and Le1 by their name strings at run time, so renaming either method
        // without changing these strings is not caught by the compiler and the scheduled call does
        // not run.
        Invoke("Add", 2f);
        Invoke("Le1", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same timed sequence as Level1, handing off to Le2 at four seconds.
    /// </summary>
    public void Level2()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le2", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le3, which stores 3.
    /// </summary>
    public void Level3()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le3", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le4, which skips the Apple step.
    /// </summary>
    public void Level4()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le4", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le5 at four seconds.
    /// </summary>
    public void Level5()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le5", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le6 at four seconds.
    /// </summary>
    public void Level6()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le6", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le7 at four seconds.
    /// </summary>
    public void Level7()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le7", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le8 at four seconds.
    /// </summary>
    public void Level8()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le8", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le9, which skips the Apple step.
    /// </summary>
    public void Level9()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le9", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le10 at four seconds.
    /// </summary>
    public void Level10()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le10", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le11 at four seconds.
    /// </summary>
    public void Level11()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le11", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le12 at four seconds.
    /// </summary>
    public void Level12()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le12", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le13, which skips the Apple step.
    /// </summary>
    public void Level13()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le13", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le14, which skips the Apple step.
    /// </summary>
    public void Level14()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le14", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le15 at four seconds.
    /// </summary>
    public void Level15()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le15", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le16 at four seconds.
    /// </summary>
    public void Level16()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le16", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le17 at four seconds.
    /// </summary>
    public void Level17()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le17", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le18 at four seconds.
    /// </summary>
    public void Level18()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le18", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le19 at four seconds.
    /// </summary>
    public void Level19()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le19", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le20 at four seconds.
    /// </summary>
    public void Level20()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le20", 4f);
        Pannel.SetActive(false);
    }


    /// <summary>
    /// Same sequence, handing off to Le21 at four seconds.
    /// </summary>
    public void Level21()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le21", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le22 at four seconds.
    /// </summary>
    public void Level22()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le22", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le23 at four seconds.
    /// </summary>
    public void Level23()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le23", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le24, which skips the Apple step.
    /// </summary>
    public void Level24()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le24", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le25 at four seconds.
    /// </summary>
    public void Level25()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le25", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le26 at four seconds.
    /// </summary>
    public void Level26()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le26", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le27 at four seconds.
    /// </summary>
    public void Level27()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le27", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le28 at four seconds.
    /// </summary>
    public void Level28()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le28", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le29, which also sets "Map" to 1.
    /// </summary>
    public void Level29()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le29", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le30 at four seconds.
    /// </summary>
    public void Level30()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le30", 4f);
        Pannel.SetActive(false);
    }


    /// <summary>
    /// Same sequence, handing off to Le31 at four seconds.
    /// </summary>
    public void Level31()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le31", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le32 at four seconds.
    /// </summary>
    public void Level32()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le32", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le33 at four seconds.
    /// </summary>
    public void Level33()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le33", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le34, which skips the Apple step.
    /// </summary>
    public void Level34()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le34", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le35 at four seconds.
    /// </summary>
    public void Level35()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le35", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le36 at four seconds.
    /// </summary>
    public void Level36()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le36", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le37 at four seconds.
    /// </summary>
    public void Level37()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le37", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le38 at four seconds.
    /// </summary>
    public void Level38()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le38", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le39, which skips the Apple step.
    /// </summary>
    public void Level39()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le39", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le40 at four seconds.
    /// </summary>
    public void Level40()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le40", 4f);
        Pannel.SetActive(false);
    }



    /// <summary>
    /// Same sequence, handing off to Le41 at four seconds.
    /// </summary>
    public void Level41()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le41", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le42 at four seconds.
    /// </summary>
    public void Level42()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le42", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le43 at four seconds.
    /// </summary>
    public void Level43()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le43", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le44, which skips the Apple step.
    /// </summary>
    public void Level44()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le44", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le45 at four seconds.
    /// </summary>
    public void Level45()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le45", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le46 at four seconds.
    /// </summary>
    public void Level46()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le46", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le47 at four seconds.
    /// </summary>
    public void Level47()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le47", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le48 at four seconds.
    /// </summary>
    public void Level48()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le48", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le49, which skips the Apple step.
    /// </summary>
    public void Level49()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le49", 4f);
        Pannel.SetActive(false);
    }

    /// <summary>
    /// Same sequence, handing off to Le50, the last level object.
    /// </summary>
    public void Level50()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        AudioSource.PlayClipAtPoint(Click, transform.position);
        LoadingPannel.SetActive(true);
        Invoke("Add", 2f);
        Invoke("Le50", 4f);
        Pannel.SetActive(false);
    }



    /// <summary>
    /// Runs by name two seconds after any LevelN, midway between the click and the level appearing,
    /// while the loading page is still up.
    /// </summary>
    void Add()
    {
        // A ready admob interstitial takes priority. It is shown and a new one is requested at
        // once, so a later call can find one ready.
        if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();
        }
        else if (showstartapp == true)
        {
            StartApp.StartAppWrapper.showAd();
            StartApp.StartAppWrapper.loadAd();
            showstartapp = false;
        }

        // Removes the native banner named "LS" on every path, including when neither ad branch
        // ran.
        admob.Admob.Instance().removeNativeBanner("LS");
    }

    /// <summary>
    /// Button handler that leaves this screen. It requests a top-centre banner, tries an
    /// interstitial with the same priority and the same one-time StartApp fallback as Add, plays
    /// Click and then loads the MainMenu scene.
    /// </summary>
    public void Back()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.IABBanner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
        // Shares showstartapp with Add. If Add already used the fallback during a level load, only
        // an admob interstitial can appear here.
        if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();
        }
        else if (showstartapp == true)
        {
            StartApp.StartAppWrapper.showAd();
            StartApp.StartAppWrapper.loadAd();
            showstartapp = false;
        }
        // Played just before the scene change, positioned at this object's location.
        AudioSource.PlayClipAtPoint(Click, transform.position);
        // Loads MainMenu by name, so that scene must be in the build's scene list. The load
        // replaces this scene, and any Add or LeN still pending from a recent LevelN click belongs
        // to this component and does not carry over.
        Application.LoadLevel("MainMenu");
    }
}
