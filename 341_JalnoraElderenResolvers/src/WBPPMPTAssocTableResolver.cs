/*
 * Keeps a property read-only in every case, and makes it applicable only when IsPrompt in the bag
 * compares equal to true. The read-only answer ignores the bag, and IsPrompt is the single listed
 * dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPPMPTAssocTableResolver : WBPResourceResolverBase, IReadOnlyResolver, IApplyResolver
    {
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            return TypedCompare(propertyBag, "IsPrompt", true) == 0;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        private static string[] m_dependencies = { "IsPrompt" };
    }
}
