// Stand-in for the StartApp plug-in: nothing is fetched or shown. The game shows it with no
// readiness check, so showAd always counts one; loadAd only notes that the next was asked for.
namespace StartApp
{
    public static class StartAppWrapper
    {
        public static int shown;
        public static int loads;

        public static void showAd() => shown++;
        public static void loadAd() => loads++;
    }
}
