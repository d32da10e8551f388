/*
 * Returns the part of a URL or file path before its last separator, for use as a base location;
 * "a/b/c.xsd" yields "a/b", and a text with no separator yields "".
 */
using System;

namespace Jalnora.EldeRen.Inspectors.Common
{
    public class CommonHelpers
    {
        public static string GetBaseUrl(string url)
        {
            string baseUrl;
            int pos = url.LastIndexOf('/');
            if (pos >= 0)
            {
                baseUrl = url.Substring(0, pos);
            }
            else
            {
                // Backslashes count only when no forward slash exists, so C:\d\x/y still cuts at
                // the slash.
                pos = url.LastIndexOf('\\');
                if (pos >= 0)
                {
                    baseUrl = url.Substring(0, pos);
                }
                else
                {
                    baseUrl = "";
                }
            }
            return baseUrl;
        }
    }
}
