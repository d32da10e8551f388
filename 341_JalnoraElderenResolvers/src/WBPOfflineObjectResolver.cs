/*
 * Shows a property unless WebApplication compares equal to "idDefault", and rejects as invalid any
 * value that compares equal to null. WebApplication is the only listed dependency.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPOfflineObjectResolver : WBPResourceResolverBase, IValidResolver, IVisibleResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            return TypedCompare(propertyBag, "WebApplication", "idDefault") != 0;
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Here the candidate value itself, rather than a named property, is compared with
            // null.
            if(Compare(propertyBag, value, null) == 0) return false;
            if(Compare(propertyBag, value, null) == 0) return false;
            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        private static string[] m_dependencies = { "WebApplication" };
    }
}
