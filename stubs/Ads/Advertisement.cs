// Stand-in for Unity Ads: nothing is fetched or shown. The game never loads one, so an ad is
// ready only when the host sets `ready`; Show uses it and counts it.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool ready;
        public static int shown;

        public static bool IsReady() => ready;

        public static void Show()
        {
            if (ready)
            {
                ready = false;
                shown++;
            }
        }
    }
}
