using UnityEngine;

namespace GoogleMobileAds.Api
{
    /// Unity enum for specifying the native ad template type.
    ///
    /// This enum differs from the iOS and Android enumerations in that the Google mobile ads plugin
    /// for Unity supports only a subset of ad types on each platform.
    public enum NativeAdType
    {
        /// <summary>
        /// The only member, value 0.
        /// </summary>
        CustomTemplate
    };
}
