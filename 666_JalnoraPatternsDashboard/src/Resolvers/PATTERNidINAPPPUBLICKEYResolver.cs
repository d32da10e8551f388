using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.Dashboard.Resolvers
{
    /// <summary>
    /// Resolver for the InAppPublicKey property, making it visible only when app targets not just main module (IsMain)
    /// </summary>
    internal sealed class PATTERNidINAPPPUBLICKEYResolver : ResolverBase, IVisibleResolver
    {
        /// <summary>
        /// Only IsMain is listed because visibility depends on that property alone.
        /// </summary>
        static string[] m_dependencies = { "IsMain" };

        /// <summary>
        /// Checks if it is visible
        /// </summary>
        /// <returns>Whether it is visible</returns>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Unlike the analytics resolvers, EnableAnalytics is not consulted here.
            if (TypedCompare(propertyBag, "IsMain", false) == 0)
            {
                return false;
            }
            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
