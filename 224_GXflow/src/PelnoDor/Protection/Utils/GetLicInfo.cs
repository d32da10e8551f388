/*
 * Exposes a static entry point that forwards license-info requests to LicenseRegistry.getLicInfo.
 */
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Net.NetworkInformation;

namespace PelnoDor.Protection.Utils
{
    public static class GetLicInfo
    {
        public static string getLicInfo(string data)
        {
            // The input and result pass through untouched, with no checks here.
            return LicenseRegistry.getLicInfo(data);
        }
    }
}
