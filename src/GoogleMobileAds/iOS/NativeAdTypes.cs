namespace GoogleMobileAds.iOS
{
    /// Describes preferred native ad types providers should send. Ad types specified
    /// in this struct maybe ignored by ad networks.
    public struct NativeAdTypes
    {
        // Tells the provider that the publisher prefers custom template ads.
        public bool CustomTemplateAd;

        // Tells the provider that the publisher prefers app install ads.
        public bool AppInstallAd;

        // Tells the provider that the publisher prefers content ads.
        public bool ContentAd;
    }
}
