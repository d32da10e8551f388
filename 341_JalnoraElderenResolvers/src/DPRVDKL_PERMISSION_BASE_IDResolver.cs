/*
 * Describes a permission base id property that is always hidden, with the integer 2002 as its
 * default and no declared dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVDKL_PERMISSION_BASE_IDResolver : DPRVResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is a boxed integer, not a string.
            value = 2002;
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // The property is hidden in every case.
            return false;
        }

        #endregion

        #region IPropertyDependencies Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
