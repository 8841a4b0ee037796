namespace GoogleMobileAds.Api
{
    /// Unity enum for specifying an user's gender.
    ///
    /// Note: These values match those in Android's AdRequest.java class and iOS's
    /// GADGender enumeration.
    public enum Gender
    {
        /// Unset gender. Same as not setting a gender on the ad request.
        Unknown = 0,

        /// Male gender.
        Male = 1,

        /// Female gender.
        Female = 2
    };
}
