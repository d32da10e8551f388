/*
 * Defaults to the string "0000" and applies only when the model type is not Design.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELStorageTimeZoneResolver : MODELResourceResolverBase, IDefaultResolver, IApplyResolver
	{
        public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
        {
            value = "0000";
            return true;
        }

        public bool IsApplicable (IPropertyBag propertyBag)
		{
            // The test is inverted here: any nonzero Compare result against "Design" makes the
            // property applicable, and a 0 makes it inapplicable.
            if (Compare(propertyBag, "ModelType", "Design") != 0) return true;
            return false;
		}

		public string [] GetDependencies ()
		{
            return m_dependencies;
		}

        // Properties
        private static string[] m_dependencies = new string[] { "ModelType" };
	}
}
