/*
 * Decides whether the description field specifier applies and is shown, and rejects null or empty
 * values. It is keyed on DataSourceFrom "DataProvider" rather than the edit data source.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCDPItemDescriptionFieldSpecifierResolver : FORMSFCResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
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
		/// A value passes only if it is neither null under Compare nor an empty string under the
		/// typed comparison.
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
			// The nested tests require, in order, DataSourceFrom "DataProvider", then
			// dynamic-valued user control or ControlType 4 or 7, then UserMode 1. Failing any
			// level falls through to false.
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
