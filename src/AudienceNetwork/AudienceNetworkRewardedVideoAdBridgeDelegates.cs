/*
 * Rewarded video callbacks: the public ones take nothing or an error string, and the internal ones
 * also take an int uniqueId first.
 */
namespace AudienceNetwork
{
    public delegate void FBRewardedVideoAdBridgeCallback();

    public delegate void FBRewardedVideoAdBridgeErrorCallback(string error);

    internal delegate void FBRewardedVideoAdBridgeExternalCallback(int uniqueId);

    internal delegate void FBRewardedVideoAdBridgeErrorExternalCallback(int uniqueId, string error);
}
