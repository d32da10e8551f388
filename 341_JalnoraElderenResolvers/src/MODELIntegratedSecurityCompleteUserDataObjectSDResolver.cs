/*
 * Keeps the property hidden at all times, but makes it applicable only when integrated security is
 * on for a Design model.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELIntegratedSecurityCompleteUserDataObjectSDResolver : MODELResourceResolverBase, IVisibleResolver, IApplyResolver
	{
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            // Hidden unconditionally. The bag is not read, so visibility never changes with the
            // dependencies.
            return false;
        }

        public bool IsApplicable (IPropertyBag propertyBag)
		{
            // Same rule as the other ObjectSD resolvers: TypedCompare with true and Compare with
            // "Design" must both return 0.
            if (TypedCompare(propertyBag, "EnableIntegratedSecurity", true) == 0 &&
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
