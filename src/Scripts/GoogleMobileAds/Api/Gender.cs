namespace GoogleMobileAds.Api
{
    /// Represents describing the gender of the user.
    public enum Gender
    {
        /// Gender is not specified.
        Unknown = 0,

        /// Describes the user is of the male gender.
        Male = 1,

        /// Describes the user is of the female gender.
        Female = 2
    }
}
