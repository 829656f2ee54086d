/*
 * Ad view callback signatures: the internal forms also take an int uniqueId before the same
 * arguments.
 */
namespace AudienceNetwork
{
    public delegate void FBAdViewBridgeCallback();


    public delegate void FBAdViewBridgeErrorCallback(string error);

    internal delegate void FBAdViewBridgeExternalCallback(int uniqueId);

    internal delegate void FBAdViewBridgeErrorExternalCallback(int uniqueId, string error);
}
