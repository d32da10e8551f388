/*
 * Picks a button's default font from FormType and makes the Font property applicable only when
 * UserMode is 1 and FormType is not "Text".
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMBTNFontResolver : FORMBTNResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "FormType" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is a "name,size" string. For example, a "Text" form gets "Courier
			// New,10" and every other FormType gets the second string, so FormType is listed as a
			// dependency.
			if (TypedCompare(propertyBag, "FormType", "Text") == 0)
				value = "Courier New,10";
			else
				value = "Microsoft Sans Serif,8";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && TypedCompare(propertyBag, "FormType", "Text") != 0)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
