/*
 * Defaults the property to an empty string and makes it applicable only for Design models.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELLikeEscapeCharacterResolver : MODELResourceResolverBase, IDefaultResolver, IApplyResolver
	{
        public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
        {
            // The empty string is supplied with a true return, regardless of the bag.
            value = "";
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applicable only when Compare of ModelType with "Design" returns 0.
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
