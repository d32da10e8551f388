/*
 * Decides whether the item values property applies and is shown, and rejects a null value.
 * Applicability is one combined expression over DataSourceFrom, DataSourceFromEdit, ControlType,
 * EditAutocomplete and InputType. It always ends with the context's UserMode check.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCControlItemValuesResolver : FORMSFCResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0)
				return false;

			if (TypedCompare(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;

			if (Compare(propertyBag, value, null) == 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Under DataSourceFrom "Attributes", each of these qualifies:
			// IsUserControlWithDynamicValues true, ControlType 4 or 7, or ControlType 2 with
			// EditAutocomplete or InputType non-zero. Under DataSourceFromEdit "Attributes", only
			// that last ControlType 2 case qualifies. Example: ControlType 2, EditAutocomplete 1,
			// InputType 0, DataSourceFrom "Attributes" gives true when UserMode is 1.
			if (((((TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0) && ((TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0) || ((TypedCompare(propertyBag, "ControlType", 4) == 0) || ((TypedCompare(propertyBag, "ControlType", 7) == 0) || ((TypedCompare(propertyBag, "ControlType", 2) == 0) && ((TypedCompare(propertyBag, "EditAutocomplete", 0) != 0) || (TypedCompare(propertyBag, "InputType", 0) != 0)))))))) || ((TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0) && ((TypedCompare(propertyBag, "ControlType", 2) == 0) && ((TypedCompare(propertyBag, "EditAutocomplete", 0) != 0) || (TypedCompare(propertyBag, "InputType", 0) != 0))))) && (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0))
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		// Fields...
		private static string[] m_dependencies = new string[]
		{
			"FormType",
			"DataSourceFrom",
			"IsUserControlWithDynamicValues",
			"ControlType",
			"EditAutocomplete",
			"InputType",
			"DataSourceFromEdit"
		};
	}
}
