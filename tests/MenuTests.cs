/*
 * Checks the menu scripts by creating each on a new object, stepping frames and scheduled time
 * with Engine.Frame and Engine.Run, and pressing buttons by calling their methods directly or by
 * name through Call. Results are read from PlayerPrefs, the requested scene, active flags, opened
 * URLs, quit requests, the banner and the list of shown interstitials. Tests that loop over levels
 * begin each pass with Fresh and, where stored settings matter, PlayerPrefs.DeleteAll, so no pass
 * sees another's state. AssertChain takes a setup and the ad providers in the order that code is
 * expected to try them.
 */
using System.Linq;
using admob;
using StandIn;
using UnityEngine;
using Xunit;

/// <summary>
/// The loading screen, the main menu, the level select, the lock overlays, the level switcher
/// and the in-game buttons.
/// </summary>
public class MenuTests : SceneTest
{
    [Fact]
    public void LoadingScreenSwapsBannersShowsAnAdAndAsksForTheMainMenu()
    {
        GameObject screen = Engine.Create<Loading>().gameObject;
        screen.AddComponent<LoadingAds>();
        // A zero-length frame advances no time, so the medium rectangle banner is there from the
        // start.
        Engine.Frame(0);
        Assert.Same(AdSize.MediumRectangle, Banner().size);

        // Nothing is shown at 2.4 s. By 2.5 s the banner has become a top-centred IAB banner and
        // one interstitial has been shown, but no scene has been asked for yet.
        Engine.Run(2.4f);
        Assert.Empty(Shown());
        Engine.Run(0.1f);
        Assert.Same(AdSize.IABBanner, Banner().size);
        Assert.Equal(AdPosition.TOP_CENTER, Banner().position);
        Assert.Equal(new[] { "StartApp" }, Shown());
        Assert.Null(Application.loadedLevelName);

        // The main menu is requested by 4 s in total, 1.5 s after the ad.
        Engine.Run(1.5f);
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }

    [Fact]
    public void LoadingScreenPrefersAnAdMobInterstitialAndLoadsTheNext()
    {
        AssertChain(() =>
        {
            Engine.Create<LoadingAds>();
            Engine.Frame(0);
            Engine.Run(2.5f);
        }, "AdMob", "StartApp");
        // With an AdMob interstitial ready, one is ready again after the screen has used it.
        Fresh();
        Ready("AdMob");
        Engine.Create<LoadingAds>();
        Engine.Frame(0);
        Engine.Run(2.5f);
        Assert.True(Admob.Instance().isInterstitialReady());
    }

    [Fact]
    public void MainMenuButtons()
    {
        Time.timeScale = 0;
        MainMenuCode menu = Engine.Create<MainMenuCode>();
        menu.ExitPannel.SetActive(false);
        Engine.Frame(0);
        // Start puts timeScale back to 1 from the 0 set above.
        Assert.Equal(1f, Time.timeScale);

        // With no provider ready, Exit still swaps the camera for the exit panel, but it shows no
        // ad.
        menu.Exit();
        Assert.False(menu.Camera.activeSelf);
        Assert.True(menu.ExitPannel.activeSelf);
        Assert.Empty(Shown());
        menu.No();
        Assert.True(menu.Camera.activeSelf);
        Assert.False(menu.ExitPannel.activeSelf);

        // None was ready the first time, so the next Exit tries again, and then no more.
        Ready("Heyzap");
        menu.Exit();
        Assert.Equal(new[] { "Heyzap" }, Shown());
        // NoButton undoes Exit just as No does.
        menu.NoButton();
        Assert.True(menu.Camera.activeSelf);
        Assert.False(menu.ExitPannel.activeSelf);
        Ready("Vungle");
        menu.Exit();
        Assert.Single(Shown());

        menu.RateUs();
        menu.Link();
        menu.More();
        // The three link buttons each open a URL, and all three URLs differ.
        Assert.Equal(3, Engine.OpenedUrls.Distinct().Count());
        // Yes and YesButton both request quit. The flag is cleared in between, so the second is
        // checked on its own.
        menu.Yes();
        Assert.True(Engine.QuitRequested);
        Engine.QuitRequested = false;
        menu.YesButton();
        Assert.True(Engine.QuitRequested);

        // Play stores Restart 1 and asks for the game scene.
        menu.Play();
        Assert.Equal(1, PlayerPrefs.GetInt("Restart"));
        Assert.Equal("GameEnvironment", Application.loadedLevelName);
    }

    [Fact]
    public void MainMenuExitTriesVungleThenUnityAdsThenHeyzap()
    {
        AssertChain(() =>
        {
            MainMenuCode menu = Engine.Create<MainMenuCode>();
            Engine.Frame(0);
            menu.Exit();
        }, "Vungle", "UnityAds", "Heyzap");
    }

    [Fact]
    public void LevelSelectTurnsPagesAndLoadsTheChosenLevel()
    {
        PlayerPrefs.SetInt("Level", 7);
        LevelsCode levels = Engine.Create<LevelsCode>();
        levels.LoadingPannel.SetActive(false);
        levels.Apple.SetActive(false);
        levels.L1.SetActive(false);
        levels.Pannel2.SetActive(false);
        levels.Pannel3.SetActive(false);
        Engine.Frame(0);
        // Start clears the stored level, 7 here, to 0 and puts the banner at the bottom left.
        Assert.Equal(0, PlayerPrefs.GetInt("Level"));
        Assert.Equal(AdPosition.BOTTOM_LEFT, Banner().position);

        GameObject[] pages = { levels.Pannel1, levels.Pannel2, levels.Pannel3 };
        // Each pair is a button and the only page index that must show after it. RightN shows the
        // page after page N and LeftN the one before it, wrapping: Right3 returns to the first
        // page and Left1 goes to the third.
        foreach ((string button, int shown) in new[] { ("Right1", 1), ("Right2", 2), ("Right3", 0), ("Left1", 2), ("Left3", 1), ("Left2", 0) })
        {
            Call(levels, button);
            Assert.Equal(new[] { shown }, Enumerable.Range(0, 3).Where(i => pages[i].activeSelf));
        }

        // Level1 shows the loading panel and hides the select panel at once. The ad comes by 2 s
        // and the level by 4 s.
        levels.Level1();
        Assert.True(levels.LoadingPannel.activeSelf);
        Assert.False(levels.Pannel.activeSelf);
        Engine.Run(2);
        Assert.Equal(new[] { "StartApp" }, Shown());
        Assert.False(levels.L1.activeSelf);
        Engine.Run(2);
        // Only at 4 s is Level 1 stored, the loading panel hidden and the level and its apple
        // shown.
        Assert.Equal(1, PlayerPrefs.GetInt("Level"));
        Assert.False(levels.LoadingPannel.activeSelf);
        Assert.True(levels.L1.activeSelf);
        Assert.True(levels.Apple.activeSelf);

        // StartApp was used once in this scene already; Back leaves for the menu.
        levels.Back();
        Assert.Single(Shown());
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }

    [Fact]
    public void EachLevelButtonStoresAndShowsItsOwnLevel()
    {
        // The levels whose button leaves the apple hidden.
        int[] withoutApple = { 4, 9, 13, 14, 24, 29, 34, 39, 44, 49 };
        for (int n = 1; n <= 50; n++)
        {
            Fresh();
            PlayerPrefs.DeleteAll();
            LevelsCode levels = Engine.Create<LevelsCode>();
            // Fields L1 to L50, read by name through reflection.
            GameObject[] shown = Enumerable.Range(1, 50).Select(i => Field<GameObject>(levels, "L" + i)).ToArray();
            foreach (GameObject level in shown.Append(levels.Apple))
            {
                level.SetActive(false);
            }
            Engine.Frame(0);
            Call(levels, "Level" + n);
            Engine.Run(4);
            Assert.Equal(n, PlayerPrefs.GetInt("Level"));
            // Level n is the only one shown, the apple follows the list above, and Map is 1 only
            // for level 29.
            Assert.Equal(new[] { n }, Enumerable.Range(1, 50).Where(i => shown[i - 1].activeSelf));
            Assert.Equal(!withoutApple.Contains(n), levels.Apple.activeSelf);
            Assert.Equal(n == 29 ? 1 : 0, PlayerPrefs.GetInt("Map"));
        }
    }

    [Fact]
    public void LevelSelectAdsPreferAdMobAndBackDropsThePendingLevel()
    {
        AssertChain(() =>
        {
            LevelsCode levels = Engine.Create<LevelsCode>();
            Engine.Frame(0);
            levels.Level3();
            Engine.Run(2);
        }, "AdMob", "StartApp");
        AssertChain(() =>
        {
            LevelsCode levels = Engine.Create<LevelsCode>();
            Engine.Frame(0);
            levels.Back();
        }, "AdMob", "StartApp");

        // Back, pressed right after Level3, drops the pending level: 4 s later Level is still 0
        // and L3 is still hidden.
        Fresh();
        LevelsCode select = Engine.Create<LevelsCode>();
        select.L3.SetActive(false);
        Engine.Frame(0);
        select.Level3();
        select.Back();
        Engine.Run(4);
        Assert.Equal(0, PlayerPrefs.GetInt("Level"));
        Assert.False(select.L3.activeSelf);
    }

    [Fact]
    public void EachLockOverlayHidesOnItsOwnKeyOnly()
    {
        for (int n = 2; n <= 50; n++)
        {
            Fresh();
            PlayerPrefs.DeleteAll();
            LockButtons locks = Engine.Create<LockButtons>();
            PlayerPrefs.SetInt("Lock" + n, 1);
            // A second lock is stored as 2 rather than 1, and its overlay must stay up. Range(2,
            // 49) covers Lock2 to Lock50, and only Lock n may be hidden.
            PlayerPrefs.SetInt("Lock" + (n == 2 ? 3 : 2), 2);
            Engine.Frame(0.1f);
            Assert.Equal(new[] { n }, Enumerable.Range(2, 49).Where(i => !Field<GameObject>(locks, "Lock" + i).activeSelf));
        }
    }

    [Fact]
    public void LevelSwitcherShowsTheStoredLevelAloneEachFrame()
    {
        Restart restart = Engine.Create<Restart>();
        GameObject[] levels = Enumerable.Range(1, 50).Select(i => Field<GameObject>(restart, "Lev" + i)).ToArray();
        for (int n = 1; n <= 50; n++)
        {
            PlayerPrefs.SetInt("Level", n);
            // Each frame shows Lev n alone and sets the volume back to 1 from the 0.5 put here.
            AudioListener.volume = 0.5f;
            Engine.Frame(0.1f);
            Assert.Equal(new[] { n }, Enumerable.Range(1, 50).Where(i => levels[i - 1].activeSelf));
            Assert.Equal(1f, AudioListener.volume);
        }

        // For 0 and 51 nothing is touched. Lev3, switched on here, and Lev50, left on by the last
        // pass, both stay on, and the volume stays at 0.5.
        foreach (int outOfRange in new[] { 0, 51 })
        {
            PlayerPrefs.SetInt("Level", outOfRange);
            levels[2].SetActive(true);
            AudioListener.volume = 0.5f;
            Engine.Frame(0.1f);
            Assert.Equal(new[] { 3, 50 }, Enumerable.Range(1, 50).Where(i => levels[i - 1].activeSelf));
            Assert.Equal(0.5f, AudioListener.volume);
        }
    }

    [Fact]
    public void InGameButtons()
    {
        ButtonsCode buttons = Engine.Create<ButtonsCode>();
        buttons.PausePannel.SetActive(false);
        buttons.LevelCompletePannel.SetActive(false);
        Engine.Frame(0);

        // pause hides the level objects and shows the pause panel, a medium rectangle banner and
        // one interstitial.
        buttons.pause();
        Assert.False(buttons.levels.activeSelf);
        Assert.True(buttons.PausePannel.activeSelf);
        Assert.Same(AdSize.MediumRectangle, Banner().size);
        Assert.Equal(new[] { "StartApp" }, Shown());
        // Resume brings the level back between 0.3 s and 0.4 s.
        buttons.Resume();
        Engine.Run(0.3f);
        Assert.False(buttons.levels.activeSelf);
        Engine.Run(0.1f);
        Assert.True(buttons.levels.activeSelf);
        Assert.False(buttons.PausePannel.activeSelf);

        // Rateus shares pause's one interstitial per scene.
        Ready("AdMob");
        buttons.Rateus();
        Assert.Single(Shown());
        // Rateus stores RS 1, opens one URL and swaps the rate panel for the level-complete panel.
        Assert.Equal(1, PlayerPrefs.GetInt("RS"));
        Assert.Single(Engine.OpenedUrls);
        Assert.False(buttons.RateUsPannel.activeSelf);
        Assert.True(buttons.LevelCompletePannel.activeSelf);
        buttons.RateUsPannel.SetActive(true);
        buttons.LevelCompletePannel.SetActive(false);
        // Later makes the same panel swap as Rateus, without storing or opening anything.
        buttons.Later();
        Assert.False(buttons.RateUsPannel.activeSelf);
        Assert.True(buttons.LevelCompletePannel.activeSelf);
        // Continue and Cancel each add one played sound.
        int clicks = Engine.Played.Count;
        buttons.Continue();
        buttons.Cancel();
        Assert.Equal(clicks + 2, Engine.Played.Count);

        PlayerPrefs.SetInt("Restart", 5);
        // MainButton clears Restart from 5 to 0 and loads the Loading scene between 0.3 s and 0.4
        // s.
        buttons.MainButton();
        Engine.Run(0.3f);
        Assert.Null(Application.loadedLevelName);
        Engine.Run(0.1f);
        Assert.Equal("Loading", Application.loadedLevelName);
        Assert.Equal(0, PlayerPrefs.GetInt("Restart"));

        // RestartButton stores Restart 0 and CR 1, NextButton stores Restart 1 and CR 0, and both
        // load the game scene within 0.4 s.
        foreach ((string button, int restart, int cr) in new[] { ("RestartButton", 0, 1), ("NextButton", 1, 0) })
        {
            Fresh();
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("Restart", 5);
            ButtonsCode next = Engine.Create<ButtonsCode>();
            Engine.Frame(0);
            Call(next, button);
            Engine.Run(0.4f);
            Assert.Equal("GameEnvironment", Application.loadedLevelName);
            Assert.Equal(restart, PlayerPrefs.GetInt("Restart"));
            Assert.Equal(cr, PlayerPrefs.GetInt("CR"));
        }
    }

    [Fact]
    public void PauseAndRateTryUnityAdsVungleHeyzapAdMobThenStartApp()
    {
        // pause and Rateus try the same providers in the same order.
        foreach (string button in new[] { "pause", "Rateus" })
        {
            AssertChain(() =>
            {
                ButtonsCode buttons = Engine.Create<ButtonsCode>();
                Engine.Frame(0);
                Call(buttons, button);
            }, "UnityAds", "Vungle", "Heyzap", "AdMob", "StartApp");
        }
    }
}
