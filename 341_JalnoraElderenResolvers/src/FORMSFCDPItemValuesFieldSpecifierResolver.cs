/*
 * Decides whether the values field specifier applies and is shown, and rejects null or empty
 * values, for DataProvider-sourced controls checked through DataSourceFrom.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCDPItemValuesFieldSpecifierResolver : FORMSFCResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0)
				return false;

			if (TypedCompare(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		/// <summary>
		/// Null is checked first with Compare, then the empty string with the typed comparison.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;

			if (TypedCompare(propertyBag, value, "") == 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Example: DataSourceFrom "DataProvider", ControlType 7 and UserMode 1 give true.
			// ControlType 2 gives false unless IsUserControlWithDynamicValues matches true.
			if (TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0)
			{
				if (TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 || TypedCompare(propertyBag, "ControlType", 4) == 0 || TypedCompare(propertyBag, "ControlType", 7) == 0)
				{
					if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
						return true;
				}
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
			"DataSourceFrom",
			"IsUserControlWithDynamicValues",
			"ControlType"
		};
	}
}
