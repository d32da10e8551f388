using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.Dashboard.Resolvers
{
    /// <summary>
    /// Resolver for the GoogleAnalyticsTrackerId property, making it visible only when
    /// app targets not just main module (IsMain), and analytics enabled (EnableAnalytics)
    /// </summary>
    internal sealed class PATTERNGoogleAnalyticsTrackerIdResolver : ResolverBase, IVisibleResolver
    {
        /// <summary>
        /// These names must match the properties read in IsVisible, so the tool knows which changes
        /// should re-evaluate visibility.
        /// </summary>
        static string[] m_dependencies = { "IsMain", "EnableAnalytics" };

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden when IsMain compares equal to false; the analytics check runs only after this
            // passes.
            if (TypedCompare(propertyBag, "IsMain", false) == 0)
            {
                return false;
            }
            if (TypedCompare(propertyBag, "EnableAnalytics", false) == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The shared static array is returned directly, so callers must not modify it.
        /// </summary>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
