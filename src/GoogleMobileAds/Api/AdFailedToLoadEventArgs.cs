using System;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Ad failed to load event args.
    /// </summary>
    public class AdFailedToLoadEventArgs : EventArgs
    {
        /// <summary>
        /// Left null unless whoever raises the event assigns it.
        /// </summary>
        public string Message { get; set; }
    }
}
