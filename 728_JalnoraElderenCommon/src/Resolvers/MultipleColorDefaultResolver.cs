/*
 * Builds the default multiple-color value from the theme style that owns the property bag.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class MultipleColorDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = null;

            if (properties is PropertyManager)
            {
                // The as cast passes null when the bag's object is not a ThemeStyle; a bag that is
                // not a PropertyManager gives null and false.
                value = new MultipleColorType(((PropertyManager)properties).PropertiesObject as ThemeStyle);
                return true;
            }

            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
