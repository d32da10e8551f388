/*
 * Gives a default of false and makes the property applicable only for the Design model type.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELEnableIntegratedSecurityResolver : MODELResourceResolverBase, IDefaultResolver, IApplyResolver
	{
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is false for every bag, and it is always returned with true.
            value = false;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applicable only when Compare of ModelType against "Design" returns 0. Every other
            // model type gets false.
            if (Compare(propertyBag, "ModelType", "Design") == 0)
                return true;

            return false;
        }

        public string[] GetDependencies()
		{
            return m_dependencies;
		}

        // Properties
        private static string[] m_dependencies = new string[] { "ModelType" };
	}

}
