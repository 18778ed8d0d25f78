namespace GoogleMobileAds.Api
{
    /// <summary>The gender used to specify demographic information in an ad request.</summary>
    public enum Gender
    {
        /// <summary>The value if the gender is unknown.</summary>
        Unknown,
        /// <summary>The value if the gender is male./</summary>
        Male,
        /// <summary>The vale if the gender is female./</summary>
        Female
    }
}
