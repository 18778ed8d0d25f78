namespace GoogleMobileAds.Api
{
    /// Processor of your products in-app purchases.
    public interface ICustomInAppPurchaseProcessor
    {
        /// Take action on an in-app purchase event. For example you may 
        /// implement the following steps in this method:
        /// 	1. Identify which product corresponds to the purchase.productId
        /// 	2. Determine product purchase price.
        /// 	3. One of the following:
        ///		a. On success to redeem the product, call RecordResolution (PurchaseResolutionType.Success)
        /// 	b. On cancelled to purchase, call RecordResolution (PurchaseResolutionType.Cancelled)
        ///		c. On not redeeming, call RecordResolution (PurchaseResolutionType.Failure)
        ///		d. On not understanding purchase, call RecordResolution (PurchaseResolutionType.InvalidProduct)
        void ProcessInAppPurchase (ICustomInAppPurchase purchase);
    }
}
