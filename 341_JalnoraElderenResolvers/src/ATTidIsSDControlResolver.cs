/*
 * Resolver for a property that always defaults to false, is always read-only and is never visible.
 * None of the three answers reads the bag, so GetDependencies returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class ATTidIsSDControlResolver : ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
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

        public string[] GetDependencies() { return null; }
    }
}
