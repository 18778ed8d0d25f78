using GoogleMobileAds;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The game supplies this implementation. Purchase validation, the Android public key and the
    /// FinishPurchase call are its job, not the plugin's.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor
    {
        /// Until you call FinishPurchase () on the result google sends you the purchase notification
        /// again, obviously this is how you let google know you actually got it. It's important to 
        /// note something when CompletedPurchase is called you will have to call FinishPurchase 
        /// yourself, Unity can't do it for you because purchase validation is on your end.
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// Validates whether a sku was purchased by a user.
        bool IsValidPurchase(string sku);

        /// When purchased information, signature verification. Please put the public key.
        string AndroidPublicKey { get; }
    }
}
