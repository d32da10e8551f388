/*
 * Defaults a column title back color to the Control system color, which ColorConverter parses from
 * its invariant name. The setting applies on every form type other than Text, and FormType is its
 * only dependency.
 */
using System.Drawing;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMSFCColTitleBackColorResolver : FORMSFCResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        private static string[] m_dependencies = new string[]{
			"FormType"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = new ColorConverter().ConvertFromInvariantString("Control");
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "FormType", "Text") != 0)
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
