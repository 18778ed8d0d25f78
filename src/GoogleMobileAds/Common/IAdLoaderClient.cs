/*
 * Contract for a platform ad loader: LoadAd takes a request, and results come back through the
 * failure or custom-template-loaded events.
 */
using System;
using GoogleMobileAds.Api;   

namespace GoogleMobileAds.Common
{
    internal interface IAdLoaderClient
    {
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        void LoadAd(AdRequest request);
    }
}
