/*
 * Fixes the table IsAbstractLayoutControl property to a default of false and makes it read-only
 * and hidden whatever the bag holds; it declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLTBLIsAbstractLayoutControlResolver : HTMLTBLResourceResolverBase, IDefaultResolver, IVisibleResolver, IReadOnlyResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The align, backgroundGX and bgColor resolvers compare this property against true or
            // false. This default of false therefore decides their answers whenever the bag holds
            // nothing else.
            value = false;
            return true;
        }

        #endregion

        #region IReadOnlyResolver Members

        public bool IsReadOnly(IPropertyBag propertyBag)
        {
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
