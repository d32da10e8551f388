/*
 * Resolves a count property. IsApplicable requires UserMode 0, while IsVisible requires UserMode
 * 1. The property is read-only when IsStandardVariable is true.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMSFCcountResolver : FORMSFCResourceResolverBase, IReadOnlyResolver, IVisibleResolver
    {
        private static string[] m_dependencies = new string[]{
			"FormType",
			"ControlType",
			"IsUserControl",
			"IsStandardVariable"};

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Only IsStandardVariable true locks the value. False or any other value leaves it
			// editable.
			if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
			{
				return true;
			}
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || TypedCompare(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			// On top of the UserMode and Text form checks above, it is hidden for ControlType 2,
			// 3, 1 and 20 and for any user control.
			if (TypedCompare(propertyBag, "ControlType", 2) == 0 || TypedCompare(propertyBag, "ControlType", 3) == 0 || TypedCompare(propertyBag, "ControlType", 1) == 0 || TypedCompare(propertyBag, "ControlType", 20) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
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
