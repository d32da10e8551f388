/*
 * Gives typed access to the HTMLDATAREA control's one property, HelpKeyword, held as an int in an
 * IPropertyBag under "HelpKeyword", which is also its display label. This key and type match those
 * used by HTMLBTN, HTMLCONTHOLDER and HTMLDIV.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static class HTMLDATAREA
        {
            public const string HelpKeyword = "HelpKeyword";

            public static string HelpKeyword_DisplayName
            {
                get { return HelpKeyword; }
            }

            public static int GetHelpKeyword(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(HelpKeyword);
            }

            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(HelpKeyword, value);
            }
        }
    }
}
