/*
 * Makes a property hidden and read-only in every case and defaults it to an empty string. None of
 * the three answers reads the bag, so GetDependencies returns null.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPPublicMethodsResolver : WBPResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = string.Empty;
            return true;
        }

        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
