/*
 * Visibility depends on EnableIntegratedSecurity, applicability depends on ModelType, and both
 * properties are listed as dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELGamBackendStyleOverrideResolver : MODELResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // A 0 from TypedCompare against the boolean false hides the property. Any other
            // result, such as a true setting, leaves it visible.
            if (TypedCompare(propertyBag, "EnableIntegratedSecurity", false) == 0)
                return false;
            
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applicable only for Design, so visibility and applicability are decided on different
            // properties.
            if (Compare(propertyBag, "ModelType", "Design") == 0)
                return true;

            return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

		// Properties
		private static string [] m_dependencies = new string [] { "ModelType", "EnableIntegratedSecurity"};
	}
}
