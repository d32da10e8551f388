/*
 * Supplies a boolean default of false and reports the property as hidden on every call. Neither
 * answer reads the bag, so GetDependencies returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SubProcessPWFTaskRolUpResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }
        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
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
