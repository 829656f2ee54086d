/*
 * Contract for a layer that applies global ad settings and returns a bidder token string.
 */
namespace AudienceNetwork
{
    internal interface IAdSettingsBridge
    {
        void addTestDevice(string deviceID);

        void setUrlPrefix(string urlPrefix);

        void setIsChildDirected(bool childDirected);

        string getBidderToken();
    }
}
