/*
 * Shows this property only when integrated security is not off and the model type is not Design.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELIntegratedSecurityConnectionUserNameResolver : MODELResourceResolverBase, IVisibleResolver
	{
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // A 0 from either comparison hides the property, so a Design model hides it whatever
            // the security setting is.
            if (TypedCompare(propertyBag, "EnableIntegratedSecurity", false) == 0 ||
                Compare(propertyBag, "ModelType", "Design") == 0)
                return false;

            return true;
        }

		public string [] GetDependencies ()
		{
            return m_dependencies;
		}

		// Properties
		private static string [] m_dependencies = new string [] { "EnableIntegratedSecurity", "ModelType" };
	}

}
