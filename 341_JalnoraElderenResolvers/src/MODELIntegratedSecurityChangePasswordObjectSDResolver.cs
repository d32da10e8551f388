/*
 * Applies only when integrated security is on and the model type is Design. This resolver has no
 * visibility or default logic.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELIntegratedSecurityChangePasswordObjectSDResolver : MODELResourceResolverBase, IApplyResolver
	{
        public bool IsApplicable (IPropertyBag propertyBag)
		{
            // Both tests must return 0, TypedCompare with true and Compare with "Design". A false
            // setting or any other model type makes the property inapplicable.
            if (TypedCompare(propertyBag, "EnableIntegratedSecurity", true) == 0  &&
                Compare(propertyBag, "ModelType", "Design") == 0)
                return true;

            return false;
		}

		public string [] GetDependencies ()
		{
            return m_dependencies;
		}

		// Properties
		private static string [] m_dependencies = new string [] { "IntegratedSecurityLevel", "EnableIntegratedSecurity", "ModelType" };
	}

}
