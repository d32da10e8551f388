using System;
using System.Text;

namespace Jalnora.Packages.Deployment.Utils
{
    /// <summary>
    /// Reads the Base64 encoded texts of the hosting service's answers (HostedService's labels
    /// and configuration).
    /// </summary>
    internal static class Base64
    {
        public static string GetStringFromBase64(string value)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(value));
        }
    }
}
