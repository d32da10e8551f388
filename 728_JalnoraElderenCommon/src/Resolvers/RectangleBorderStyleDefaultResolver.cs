/*
 * Always supplies a new border-style value built on the PropertiesObject that
 * PropertiesObject.GetFrom obtains from the bag, whatever kind of bag it is. No dependencies are
 * declared.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class RectangleBorderStyleDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = new MultipleBorderStyleType(PropertiesObject.GetFrom(properties));

            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
}
