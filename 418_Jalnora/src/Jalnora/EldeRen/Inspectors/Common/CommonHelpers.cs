/*
 * Returns the part of a URL or path before its last separator, looking for a forward slash first
 * and a backslash only when there is none.
 */
using System;

namespace Jalnora.EldeRen.Inspectors.Common
{
    public class CommonHelpers
    {
        public CommonHelpers()
        {
        }

        public static string GetBaseUrl(string url)
        {
            string dir;
            // A forward slash wins even when a backslash comes later: "a\b/c" gives "a\b".
            int pos = url.LastIndexOf('/');
            if (pos >= 0)
            {
                dir = url.Substring(0, pos);
            }
            else
            {
                pos= url.LastIndexOf('\\');
                if (pos >= 0)
                {
                    dir = url.Substring(0, pos);
                }
                else
                {
                    // With no separator, as in "file.wsdl", the result is an empty string.
                    dir = "";
                }
            }
            return dir;
        }
    }
}
