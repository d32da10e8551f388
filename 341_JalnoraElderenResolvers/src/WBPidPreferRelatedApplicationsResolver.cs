/*
 * Defaults a property to false and shows it only while WebApplication in the bag does not compare
 * equal to "idDefault". The default ignores the bag, and WebApplication is listed because
 * visibility reads it.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPidPreferRelatedApplicationsResolver : WBPResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return TypedCompare(propertyBag, "WebApplication", "idDefault") != 0;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        private static string[] m_dependencies = { "WebApplication" };
    }
}
