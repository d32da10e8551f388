/*
 * Resolves the sort description flag. Its default is true. It is shown unless the user mode or
 * form type rules it out. It applies either to user controls with fixed or dynamic values fed from
 * Values, Attributes or DataProvider, or to ControlType 4, 7 or an autocompleting ControlType 2
 * bound to Attributes.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCControlSortDescriptionResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// true is assigned in both branches so the out parameter is always set. The return value
		/// alone says whether isVariable made the default apply.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value = true;
				return true;
			}

			value = true;
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0)
				return false;

			if (TypedCompare(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The two halves are alternatives. Example: IsUserControlWithFixedValues true with
			// DataSourceFrom "DataProvider" passes the first half. ControlType 2 passes the second
			// only with EditAutocomplete non-zero and DataSourceFromEdit "Attributes".
			if (
				(
					(TypedCompare(propertyBag, "IsUserControlWithFixedValues", true) == 0 ||
						TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0)
					&&
					(TypedCompare(propertyBag, "DataSourceFrom", "Values") == 0 ||
						TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 ||
						TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0)
				)
				||
				(TypedCompare(propertyBag, "ControlType", 4) == 0 ||
					TypedCompare(propertyBag, "ControlType", 7) == 0 ||
					(TypedCompare(propertyBag, "ControlType", 2) == 0 &&
						TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 &&
						TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0)
				))
			{
				// Even after the outer test passes, a context UserMode other than 1 makes the
				// method return false.
				if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
					return true;
			}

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
			"IsUserControlWithFixedValues",
			"IsUserControlWithDynamicValues",
			"DataSourceFrom",
			"ControlType",
			"EditAutocomplete",
			"DataSourceFromEdit",
			"isVariable"
		};
	}
}
