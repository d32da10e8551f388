using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.Dashboard.Resolvers
{
    /// <summary>
    /// Resolver for the GoogleAnalyticsDispatchPeriod property, making it visible only when app targets not just main module (IsMain), and analytics enabled (EnableAnalytics)
    /// </summary>
    internal sealed class PATTERNGoogleAnalyticsDispatchPeriodResolver : ResolverBase, IDefaultResolver, IVisibleResolver
    {
        /// <summary>
        /// Lists the same two properties IsVisible reads; keep both in sync.
        /// </summary>
        static string[] m_dependencies = { "IsMain", "EnableAnalytics" };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            //Google Play services's default value   
            value = 1800;
            // True means a default is always supplied, whatever the property bag holds.
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Both IsMain and EnableAnalytics must be true to show the property; either one equal
            // to false hides it.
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

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
