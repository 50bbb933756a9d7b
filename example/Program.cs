// Does the engine's part for a short walk through the game: builds each scene's objects in code
// with the game's own classes, fills their fields, runs frames, and builds the scene requested.
// After each step it prints the scene requested (the current one has then ended), the objects
// shown (+) and hidden (-), the saved keys that changed and the interstitials shown.
using System;
using System.Collections.Generic;
using System.Linq;
using admob;
using Heyzap;
using StandIn;
using StartApp;
using UnityEngine;
using UnityEngine.Advertisements;

static class Program
{
    /// <summary>
    /// The PlayerPrefs keys that Step compares from one step to the next. A key missing from this
    /// list never appears in the output.
    /// </summary>
    static readonly string[] Keys = { "Restart", "Level", "Lock2", "RS", "CR", "Map" };
    /// <summary>
    /// Each object's activeSelf as of the last Step. Scene clears it, so the first Step in a new
    /// scene only records its objects and reports none of them as changed.
    /// </summary>
    static Dictionary<GameObject, bool> shown = new Dictionary<GameObject, bool>();
    /// <summary>
    /// PlayerPrefs values as of the last Step. It starts empty, and GetValueOrDefault reads a
    /// missing key as 0, so a key is first reported once it is nonzero.
    /// </summary>
    static Dictionary<string, int> saved = new Dictionary<string, int>();
    /// <summary>
    /// The five networks' interstitial counts as of the last Step, kept in the same order as `now`
    /// and `networks` in Step.
    /// </summary>
    static int[] ads = new int[5];

    static void Main()
    {
        // Engine.Reset keeps PlayerPrefs, so the saves are deleted separately to start the walk
        // from none.
        Engine.Reset();
        PlayerPrefs.DeleteAll();

        Scene("Loading");
        GameObject loading = new GameObject("Loading");
        loading.AddComponent<Loading>();
        loading.AddComponent<LoadingAds>();
        // loadedLevelName stays null after Reset until the game requests a scene, so frames run
        // until that happens.
        while (Application.loadedLevelName == null)
        {
            Engine.Frame(0.1f);
        }
        Step("frames until a scene is requested");

        Scene(Application.loadedLevelName);
        MainMenuCode menu = Engine.Create<MainMenuCode>();
        // Create's Wire gives ExitPannel a new, active GameObject. It is hidden here before the
        // first frame runs Awake and Start.
        menu.ExitPannel.SetActive(false);
        Engine.Frame(0.1f);
        menu.Play();
        Step("Play");

        Scene(Application.loadedLevelName);
        GameEnvironment();
    }

    static void GameEnvironment()
    {
        LevelsCode levels = new GameObject("LevelsCode").AddComponent<LevelsCode>();
        Restart restart = new GameObject("Restart").AddComponent<Restart>();
        // Both fields get the same hidden object, by reflection: L1..L50 on LevelsCode and
        // Lev1..Lev50 on Restart. If a field name were missing, GetField would give null and
        // SetValue would throw.
        for (int i = 1; i <= 50; i++)
        {
            GameObject level = Hidden("L" + i);
            typeof(LevelsCode).GetField("L" + i).SetValue(levels, level);
            typeof(Restart).GetField("Lev" + i).SetValue(restart, level);
        }
        levels.LoadingPannel = Hidden("LoadingPannel");
        levels.Apple = Hidden("Apple");
        // Wire fills only fields that are still null, so the objects set above are kept.
        Engine.Wire(levels);
        Engine.Wire(restart);
        Engine.Create<LockButtons>();

        ButtonsCode buttons = new GameObject("ButtonsCode").AddComponent<ButtonsCode>();
        buttons.RateUsPannel = Hidden("RateUsPannel");
        buttons.LevelCompletePannel = Hidden("LevelCompletePannel");
        buttons.PausePannel = Hidden("PausePannel");
        Engine.Wire(buttons);

        GameObject ball = new GameObject("Ball") { tag = "Birds" };
        // The ball stays kinematic until BallShoot's throw clears the flag.
        ball.AddComponent<Rigidbody>().isKinematic = true;
        ball.AddComponent<BallShoot>();
        Engine.Wire(ball.AddComponent<LineRenderCode>());
        GameObject ground = new GameObject("Ground");
        ground.AddComponent<PlayerPref1>();
        Level1Ground end = ground.AddComponent<Level1Ground>();
        end.Rateus = buttons.RateUsPannel;
        end.LevelComplete = buttons.LevelCompletePannel;
        // Wire returns the component it filled, so the Animation goes onto the WaterMellon object
        // that Wire has just created.
        Engine.Wire(end).WaterMellon.AddComponent<Animation>();
        Engine.Frame(0.1f);
        Step("built");

        levels.Level1();
        Engine.Run(4);
        Step("Level1, 4 s");

        // Down and up are fed in separate frames because Frame clears both flags. With strength
        // 0.1, the velocity is ((200,200,0) - (100,150,0)) * 0.1 = (10, 5, 0), printed as (10.0,
        // 5.0, 0.0).
        Engine.MouseDown(new Vector2(200, 200));
        Engine.Frame(0.1f);
        Engine.MouseUp(new Vector2(100, 150));
        Engine.Frame(0.1f);
        Step("throw, ball velocity " + ball.GetComponent<Rigidbody>().velocity);

        // Neither object has a Collider, so Contact sends OnCollisionEnter with a Collision to
        // both sides.
        Engine.Contact(ball, ground);
        Engine.Frame(0.1f);
        Step("ball hits the ground");

        Engine.Run(4);
        Step("4 s");

        // The button handlers are called directly, as a press would call them.
        buttons.Later();
        Step("Later");

        buttons.NextButton();
        // Run rounds 0.4 s to four frames of 0.1 s.
        Engine.Run(0.4f);
        Step("Next");
    }

    /// <summary>
    /// The object is inactive from the start, so the engine runs no Awake, Start or Update on it
    /// until something activates it.
    /// </summary>
    static GameObject Hidden(string name)
    {
        GameObject hidden = new GameObject(name);
        hidden.SetActive(false);
        return hidden;
    }

    static void Scene(string name)
    {
        Console.WriteLine("== " + name);
        shown.Clear();
    }

    static void Step(string what)
    {
        List<string> parts = new List<string> { what };
        if (Engine.Objects.Count == 0)
        {
            parts.Add("requested " + Application.loadedLevelName);
        }

        List<GameObject> live = Engine.Objects.ToList();
        // Only objects already recorded at the last Step, and whose activeSelf has flipped, are
        // listed. New objects are only recorded, and objects that are gone drop out.
        parts.Add(string.Join(" ", live.Where(o => shown.TryGetValue(o, out bool was) && was != o.activeSelf)
            .Select(o => (o.activeSelf ? "+" : "-") + o.name)));
        shown = live.ToDictionary(o => o, o => o.activeSelf);

        parts.Add(string.Join(" ", Keys.Where(k => saved.GetValueOrDefault(k) != PlayerPrefs.GetInt(k))
            .Select(k => k + "=" + PlayerPrefs.GetInt(k))));
        saved = Keys.ToDictionary(k => k, k => PlayerPrefs.GetInt(k));

        // Vungle is counted by the length of its list of played placements. The order here must
        // match `networks` and `ads`.
        int[] now = { Advertisement.shown, Vungle.played.Count, HZInterstitialAd.shown, Admob.Instance().interstitialsShown, StartAppWrapper.shown };
        string[] networks = { "Unity Ads", "Vungle", "Heyzap", "AdMob", "StartApp" };
        // A network is named once per step, however many interstitials it showed since the last
        // one.
        parts.Add(string.Join(" ", Enumerable.Range(0, 5).Where(i => now[i] > ads[i]).Select(i => networks[i] + " interstitial")));
        ads = now;

        // Empty parts are dropped, so a step with no changes prints only its label.
        Console.WriteLine(string.Join(" | ", parts.Where(p => p.Length > 0)));
    }
}
