using System;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    /// <summary>
    /// Maps knowledge-base types to the one-letter type codes used by the query side.
    /// </summary>
    public static class GXqueryHelper
    {
        public static string EldeRenTypeToGXqueryType(EldeRenType gxType)
        {
            // Any type not listed, including types added to the enum later, maps to an empty
            // string rather than throwing. Callers must treat an empty result as "no mapping".
            switch(gxType)
            {
                case EldeRenType.Character:
                    return "I";
                case EldeRenType.Number:
                    return "R";
                case EldeRenType.Date:
                    return "D";
                case EldeRenType.DateTime:
                    return "T";
                case EldeRenType.Boolean:
                    return "B";
                case EldeRenType.Email:
                    return "C";
                case EldeRenType.GeoPoint:
                    return "G";
                case EldeRenType.PhoneNumber:
                    return "P";
                default:
                    return "";
            }
        }
    }
}
