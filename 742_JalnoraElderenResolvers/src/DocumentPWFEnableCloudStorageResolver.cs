/*
 * Resolver for the "enable cloud storage" flag: default false, always reported as found, and no
 * dependencies, returned as null; visibility and resources come from the base.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DocumentPWFEnableCloudStorageResolver : DocumentResourceResolverBase, IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }

        #endregion IDefaultResolver Members

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion IResolver Members
    }
}
