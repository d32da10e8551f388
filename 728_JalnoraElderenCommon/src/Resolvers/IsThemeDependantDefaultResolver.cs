/*
 * Mirrors an Image's ThemeDependant flag as the property default.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class IsThemeDependantDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = false;

            // The bag must be a PropertyManager, because the direct cast throws otherwise; an
            // owner that is not an Image gives no default, with value left false.
            Image image = ((PropertyManager)properties).PropertiesObject as Image;
            if (image != null)
            {
                value = image.ThemeDependant;

                return true;
            }

            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
