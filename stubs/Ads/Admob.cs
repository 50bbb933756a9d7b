// Stand-in for the AdMob plug-in: nothing is fetched or shown. It keeps the banners it was asked
// to show, by name, and whether an interstitial is loaded, for the host and the tests to read.
using System.Collections.Generic;

namespace admob
{
    public class AdSize
    {
        public int width { get; }
        public int height { get; }

        public AdSize(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public static readonly AdSize Banner = new AdSize(320, 50);
        public static readonly AdSize MediumRectangle = new AdSize(300, 250);
        public static readonly AdSize IABBanner = new AdSize(468, 60);
    }

    public static class AdPosition
    {
        public const int TOP_LEFT = 1;
        public const int TOP_CENTER = 2;
        public const int TOP_RIGHT = 3;
        public const int BOTTOM_LEFT = 4;
    }

    public class Admob
    {
        public class Placement
        {
            public AdSize size;
            public int position;
        }

        static Admob instance = new Admob();

        public static Admob Instance() => instance;

        /// <summary>
        /// A new plug-in state: no banners, no interstitial loaded, none shown.
        /// </summary>
        public static void Reset() => instance = new Admob();

        public readonly Dictionary<string, Placement> banners = new Dictionary<string, Placement>();
        public readonly Dictionary<string, Placement> nativeBanners = new Dictionary<string, Placement>();
        public bool interstitialLoaded;
        public int interstitialsShown;

        public void showBannerRelative(AdSize size, int position, int marginY, string instanceName)
        {
            banners[instanceName] = new Placement { size = size, position = position };
        }

        public void showNativeBannerRelative(AdSize size, int position, int marginY, string adUnitId, string instanceName)
        {
            nativeBanners[instanceName] = new Placement { size = size, position = position };
        }

        public void removeBanner(string instanceName) => banners.Remove(instanceName);
        public void removeNativeBanner(string instanceName) => nativeBanners.Remove(instanceName);
        public void loadInterstitial() => interstitialLoaded = true;
        public bool isInterstitialReady() => interstitialLoaded;

        public void showInterstitial()
        {
            if (interstitialLoaded)
            {
                interstitialLoaded = false;
                interstitialsShown++;
            }
        }
    }
}
