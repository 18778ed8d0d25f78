namespace GoogleMobileAds.Api
{
    /// <summary>The possible resolutions to an in app purchase.</summary>
    public enum PurchaseResolutionType
    {
        /// <summary>The purchase was not completed because of an unknown error.</summary>
        Failure,
        /// <summary>The purchase was completed successfully.</summary>
        Success,
        /// <summary>The purchase was cancelled.</summary>
        Cancelled,
        /// <summary>The purchase was unable to be completed because of an invalid product id.</summary>
        InvalidProduct
    }
}
