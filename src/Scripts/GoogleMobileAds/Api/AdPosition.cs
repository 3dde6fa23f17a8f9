namespace GoogleMobileAds.Api
{
    /// Represents positions for a banner ad on screen.
    public enum AdPosition
    {
        /// Place ad at top of screen.
        Top = 0,

        /// Place ad at bottom of screen.
        Bottom = 1
    }
}
