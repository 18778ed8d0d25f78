using GoogleMobileAds;

namespace GoogleMobileAds.Api
{
    /// A result interface of in application purchase for iOS/Android.
    /// FinishPurchase() sends the message to the associated purchase application
    /// that the purchase product has been purchased.
    public interface IInAppPurchaseResult
    {
        /// This product ID will identify a user purchase.
        string ProductId { get; }

        /// Triggered upon a successfull purchase, until you call FinishPurchase () on the result google will
        /// continue sending you notifications of product purchases.
        void FinishPurchase ();
    }
}
