/*
 * Returns true only when the properties object holds an int ControlType equal to 2; a null object,
 * a missing value or a non-int value all give false.
 */
using Jalnora.Common.Properties;

namespace Elderen.Patterns.Conversational
{
    static class SupportsLinkHelper
    {
        public static bool SupportsLink(PropertiesObject obj)
        {

            if (obj != null)
            {
                object val = obj.GetPropertyValue("ControlType");
                if ((val != null) && (val is int))
                {
                    // Link type = 2
                    return ((int)val) == 2;
                }
            }
            return false;
        }
    }
}
