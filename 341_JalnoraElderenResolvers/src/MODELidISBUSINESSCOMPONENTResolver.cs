/*
 * Defaults to false and hides the property for Design models, showing it for every other model
 * type.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELidISBUSINESSCOMPONENTResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default false is returned with true on every call.
            value = false;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden when Compare with "Design" returns 0. Visible otherwise.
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
