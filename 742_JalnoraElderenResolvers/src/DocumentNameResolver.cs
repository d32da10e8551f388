/*
 * Resolver for the document Name property: it supplies an empty string as the default, always
 * reports success, and returns null rather than an empty array for dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DocumentNameResolver : DocumentResourceResolverBase, IDefaultResolver
	{
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "";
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
