/*
 * Describes a roles property that is always hidden, has an empty string as its default, and
 * declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVDKL_ROLESResolver : DPRVResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Returning true reports the empty string as a supplied default.
            value = "";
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
