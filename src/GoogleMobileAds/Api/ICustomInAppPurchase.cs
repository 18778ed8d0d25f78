namespace GoogleMobileAds.Api
{
    /// Your application in-app purchase processor:
    /// - is provided by user.
    /// - must implement ICustomInAppPurchaseProcessor interface.
    public interface ICustomInAppPurchase
    {
        /// Record the resolution of the in-app purchase event.
        void RecordResolution (PurchaseResolutionType resolution);

        /// This product id identifies a user purchase.
        string ProductId { get; }
    }
}
