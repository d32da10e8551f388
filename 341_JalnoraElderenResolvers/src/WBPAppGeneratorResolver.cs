/*
 * Decides the read-only state and visibility of a property from IsMain in the same bag. When
 * IsMain compares equal to false, the property is read-only and hidden; otherwise it is editable
 * and shown.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class WBPAppGeneratorResolver : WBPResourceResolverBase, IReadOnlyResolver, IVisibleResolver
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
            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        /// <summary>
        /// Lists IsMain because both checks read it.
        /// </summary>
        private static string[] m_dependencies = { "IsMain" };
    }
}
