/*
 * Hides the property for Design models and shows it for every other model type.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELStartupObjectResolver : MODELResourceResolverBase, IVisibleResolver
	{
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // A 0 from Compare against "Design" hides the property. Any other result shows it.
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
