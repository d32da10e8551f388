/*
 * Makes a property read-only and hidden whenever IsMain in the bag compares equal to false.
 * Visibility also reads CALL_PROTOCOL through the bag's context, and hides the property when that
 * compares equal to "EJB".
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPAppLocationResolver : WBPResourceResolverBase, IReadOnlyResolver, IVisibleResolver
    {
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if(TypedCompare(propertyBag, "IsMain", false) == 0) return true;
            return false;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if(TypedCompare(propertyBag, "IsMain", false) == 0) return false;
            if(TypedCompare(propertyBag, "IsMain", false) == 0) return false;
            // CALL_PROTOCOL is read through the context lookup rather than the bag, and it is not
            // listed in m_dependencies.
            if(TypedCompareFromContext(propertyBag, "CALL_PROTOCOL", "EJB") == 0) return false;
            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        private static string[] m_dependencies = { "IsMain" };
    }
}
