/*
 * Hides a property unconditionally, without reading the bag, and reports no dependencies by
 * returning null.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPIntegratedSecurityObjClientEncriptionKeyResolver : WBPResourceResolverBase, IVisibleResolver
    {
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
