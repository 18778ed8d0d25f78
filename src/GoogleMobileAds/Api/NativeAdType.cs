namespace GoogleMobileAds.Api
{
    /// The ad type native ad providers are requested to send.
    /// This enum contains formats currently supported by native express ads.
    public enum NativeAdType
    {
        /// Requests a provider to send custom template ads.
        CustomTemplate,
    }
}
