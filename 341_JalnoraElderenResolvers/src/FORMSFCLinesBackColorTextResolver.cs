/*
 * Defaults a lines back color to the plain string Black, not a Color object like the resolvers for
 * non-Text forms. It applies only when FormType is Text, its one dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMSFCLinesBackColorTextResolver : FORMSFCResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        private static string[] m_dependencies = new string[]{
			"FormType"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Black";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "FormType", "Text") == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
