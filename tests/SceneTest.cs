using System;
using System.Collections.Generic;
using System.Linq;
using admob;
using Heyzap;
using StandIn;
using StartApp;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// The engine stand-in is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on a fresh engine, with no saved settings and no ad loaded.
/// </summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        Fresh();
        PlayerPrefs.DeleteAll();
    }

    protected static void Fresh()
    {
        Engine.Reset();
        Admob.Reset();
        Advertisement.ready = false;
        Advertisement.shown = 0;
        Vungle.available = false;
        Vungle.played.Clear();
        HZInterstitialAd.available = false;
        HZInterstitialAd.shown = 0;
        StartAppWrapper.shown = 0;
        StartAppWrapper.loads = 0;
    }

    protected static void Ready(string network)
    {
        switch (network)
        {
            case "UnityAds": Advertisement.ready = true; break;
            case "Vungle": Vungle.available = true; break;
            case "Heyzap": HZInterstitialAd.available = true; break;
            case "AdMob": Admob.Instance().loadInterstitial(); break;
        }
    }

    /// <summary>
    /// The interstitials shown so far, one name each.
    /// </summary>
    protected static List<string> Shown()
    {
        return Enumerable.Repeat("UnityAds", Advertisement.shown)
            .Concat(Enumerable.Repeat("Vungle", Vungle.played.Count))
            .Concat(Enumerable.Repeat("Heyzap", HZInterstitialAd.shown))
            .Concat(Enumerable.Repeat("AdMob", Admob.Instance().interstitialsShown))
            .Concat(Enumerable.Repeat("StartApp", StartAppWrapper.shown)).ToList();
    }

    /// <summary>
    /// With the networks from each place in the order ready, and those before it not, a fresh
    /// show gives that network alone.
    /// </summary>
    protected static void AssertChain(Action freshShow, params string[] order)
    {
        for (int i = 0; i < order.Length; i++)
        {
            Fresh();
            foreach (string network in order.Skip(i))
            {
                Ready(network);
            }
            freshShow();
            Assert.Equal(new[] { order[i] }, Shown());
        }
    }

    protected static Admob.Placement Banner(string name = "defaultBanner")
    {
        return Admob.Instance().banners.GetValueOrDefault(name);
    }

    /// <summary>
    /// An object with that tag; with a trigger collider for a trigger contact.
    /// </summary>
    protected static GameObject Tagged(string tag, bool trigger = false)
    {
        GameObject other = new GameObject(tag) { tag = tag };
        if (trigger)
        {
            other.AddComponent<BoxCollider>().isTrigger = true;
        }
        return other;
    }

    protected static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.Equal(expected.ToString(), actual.ToString());
    }

    protected static void Near(Color expected, Color actual)
    {
        Assert.Equal(expected.ToString(), actual.ToString());
    }

    protected static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name).GetValue(owner);
    }

    protected static void Call(object owner, string method)
    {
        owner.GetType().GetMethod(method).Invoke(owner, null);
    }
}
