/*
 * Builds the default multiple-columns value from the object that owns the property bag.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class MultipleColumnsDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members
    
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = null;

            if (properties is PropertyManager)
            {
                // The owning object is passed without a ThemeStyle cast; a bag that is not a
                // PropertyManager gives null and false.
                value = new MultipleColumnsType(((PropertyManager)properties).PropertiesObject);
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
