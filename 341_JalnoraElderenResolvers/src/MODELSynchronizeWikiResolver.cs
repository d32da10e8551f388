/*
 * Defaults to true and hides the property for Design models while showing it for all others.
 * ModelType is the only dependency.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELSynchronizeWikiResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is true for every bag, and it is always returned with true.
            value = true;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // A 0 from Compare with "Design" hides the property. Every other model type sees it.
            if (Compare(propertyBag, "ModelType", "Design") == 0) return false;

            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        // Properties
        private static string[] m_dependencies = new string[] { "ModelType" };
    }
}
