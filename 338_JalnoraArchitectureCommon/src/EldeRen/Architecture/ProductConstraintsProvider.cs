/*
 * Init takes an info dictionary and a LicenseKeyCallback, but ignores both and returns without
 * doing anything.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using System.Collections.Generic;
using Jalnora.Common.Helpers.Protection;

namespace EldeRen.Architecture
{
    public static class ProductConstraintsProvider
    {
        public static void Init(System.Collections.Generic.Dictionary<string, object> info, LicenseKeyCallback licenseKeyCallback)
        {
        }
    }
}
