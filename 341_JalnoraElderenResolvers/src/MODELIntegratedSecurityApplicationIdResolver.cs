/*
 * Visibility follows EnableIntegratedSecurity and ModelType, with the model-type test reversed
 * from the connection resolvers: this property shows only for Design.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELIntegratedSecurityApplicationIdResolver : MODELResourceResolverBase, IVisibleResolver
	{
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Note the != 0 on ModelType: any non-Design model hides the property, and so does a 0
            // from the security comparison with false.
            if(TypedCompare(propertyBag, "EnableIntegratedSecurity", false) == 0  ||
                Compare (propertyBag, "ModelType", "Design") != 0)
                return false;

            return true;

        }

		public string [] GetDependencies ()
		{
            return m_dependencies;
		}

		// Properties
		private static string [] m_dependencies = new string [] { "EnableIntegratedSecurity", "ModelType"};
	}

}
