/*
 * Defaults an enter event to the literal string <Platform Default>. It uses the same rules as the
 * keyboard-on-focus resolver: visible in UserMode 1 on forms that are not Text, and applicable
 * only to ControlType 2 with idIsSDControl true.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMSFCidEnterEventResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        private static string[] m_dependencies = new string[]{
			"FormType",
			"idIsSDControl",
			"ControlType"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is a fixed string, not an entry from a value list, since this resolver
			// offers none.
			value = (object)"<Platform Default>";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || TypedCompare(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idIsSDControl", true) != 0 || TypedCompare(propertyBag, "ControlType", 2) != 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
