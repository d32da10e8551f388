/*
 * Hides a property whenever IsMain compares equal to false and shows it otherwise. That check is
 * why IsMain is the single listed dependency.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPIntegratedSecurityObjClientSecretResolver : WBPResourceResolverBase, IVisibleResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if(TypedCompare(propertyBag, "IsMain", false) == 0)
                return false;

            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        private static string[] m_dependencies = { "IsMain" };
    }
}
