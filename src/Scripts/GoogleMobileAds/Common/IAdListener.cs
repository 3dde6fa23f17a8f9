using UnityEngine;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// Represents a Google Mobile Ads listener client.
    internal interface IAdListener
    {
        /// Handler for ad loaded events.
        void FireAdLoaded();

        /// Handler for ad failed to load events.
        void FireAdFailedToLoad(string message);

        /// Handler for ad opened events.
        void FireAdOpened();

        /// Handler for ad closing events.
        void FireAdClosing();

        /// Handler for ad closed events.
        void FireAdClosed();

        /// Handler for ad left application events.
        void FireAdLeftApplication();
    }
}
