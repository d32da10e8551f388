/*
 * Supplies the default radio direction by passing the key "ControlDirection" to
 * ResolverHelper.GetAttControlParentValue.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class RadioDirectionDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            if (ResolverHelper.GetAttControlParentValue(properties, "ControlDirection", out value))
            {
                return true;
            }
            // When nothing is found, the out value becomes an empty string instead of whatever the
            // helper left, and false still reports that there is no default.
            value = string.Empty;
            return false;
        }

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
