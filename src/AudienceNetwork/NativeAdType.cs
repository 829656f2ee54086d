/*
 * Separates a full native ad from a native banner ad.
 */
namespace AudienceNetwork
{
    internal enum NativeAdType
    {
        NativeAd,
        NativeBannerAd
    }
}
