/*
 * Shows a property only when WebApplication in the bag does not compare equal to "idDefault". For
 * that reason WebApplication is the listed dependency.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPWebApplicationIconResolver : WBPResourceResolverBase, IVisibleResolver
    {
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
