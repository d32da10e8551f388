/*
 * Resolver for the "based on template" flag. Its default is false with success returned, and
 * IsVisible returns false for every property bag, so the property is hidden whatever the other
 * values are. It declares no dependencies, returning null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DocumentPWFDocBasedOnTplResolver : DocumentResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }

        #endregion IDefaultResolver Members
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #endregion IVisibleResolver Members

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion IResolver Members
    }
}
