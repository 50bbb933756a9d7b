// Stand-in for the Vungle plug-in: nothing is fetched or shown. The game never loads one, so an ad
// is available only when the host sets `available`; playAd uses it and keeps the placement.
using System.Collections.Generic;

public static class Vungle
{
    public static bool available;
    public static readonly List<string> played = new List<string>();

    public static bool isAdvertAvailable(string placementId) => available;

    public static void playAd(string placementId)
    {
        if (available)
        {
            available = false;
            played.Add(placementId);
        }
    }
}
