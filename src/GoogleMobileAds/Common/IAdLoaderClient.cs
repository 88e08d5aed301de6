namespace GoogleMobileAds.Common
{
    #region Used by ADMOB_HIGHER_THAN_V6

    using System;

    #endregion

    #region Used by ADMOB_HIGHER_THAN_V6

    using GoogleMobileAds.Api;

    #endregion

    /// <summary>
    /// Interface that represents the native ad loader client.
    /// </summary>
    public interface IAdLoaderClient
    {
        #region ADMOB_HIGHER_THAN_V6

        /// <summary>
        /// Raised when an ad failed to load.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        #endregion

        #region ADMOB_HIGHER_THAN_V6

        /// <summary>
        /// Calls the DFP API to load an ad for this instance.
        /// </summary>
        void LoadAd(AdRequest request);

        #endregion
    }
}
