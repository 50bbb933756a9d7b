// Stand-in for the Heyzap plug-in: nothing is fetched or shown. Fetch makes one interstitial
// available, Show uses it and counts it.
namespace Heyzap
{
    public static class HZInterstitialAd
    {
        public static bool available;
        public static int shown;

        public static bool IsAvailable() => available;
        public static void Fetch() => available = true;

        public static void Show()
        {
            if (available)
            {
                available = false;
                shown++;
            }
        }
    }
}
