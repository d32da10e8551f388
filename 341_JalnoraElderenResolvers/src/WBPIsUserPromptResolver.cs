/*
 * Defaults a property to false, keeps it read-only in every case, and shows it only when IsPrompt
 * in the bag does not compare equal to false. IsPrompt is listed as the dependency because
 * visibility reads it.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPIsUserPromptResolver : WBPResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }
        
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "IsPrompt", false) == 0)
                return false;

            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        private static string[] m_dependencies = { "IsPrompt" };
    }
}
