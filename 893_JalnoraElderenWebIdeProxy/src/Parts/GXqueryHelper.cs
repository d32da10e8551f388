/*
 * Translates a GeneXusType value into a single-letter code string through a stateless switch.
 */
using System;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public static class GXqueryHelper
    {
        public static string EldeRenTypeToGXqueryType(GeneXusType gxType)
        {
            switch(gxType)
            {
                case GeneXusType.Character:
                    return "I";
                // Integer and Real share the same code "R".
                case GeneXusType.Integer:
                case GeneXusType.Real:
                    return "R";
                case GeneXusType.Date:
                    return "D";
                case GeneXusType.DateTime:
                    return "T";
                case GeneXusType.Boolean:
                    return "B";
                case GeneXusType.GeoPoint:
                    return "G";
                // Any type not listed above, such as an unhandled enum value, gets an empty string
                // instead of an exception.
                default:
                    return "";
            }
        }
    }
}
