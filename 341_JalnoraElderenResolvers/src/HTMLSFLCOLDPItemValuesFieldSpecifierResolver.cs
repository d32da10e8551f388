/*
 * Shows, validates and applies a property when DataSourceFrom is "DataProvider" together with
 * dynamic values or ControlType 4 or 7. A value passes only when it compares unequal to null and
 * to an empty string.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class HTMLSFLCOLDPItemValuesFieldSpecifierResolver : HTMLSFLCOLResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;
			
			if (TypedCompare(propertyBag, value, string.Empty) == 0)
				return false;

			return true;
		}

		static string[] m_dependencies = { "DataSourceFrom", "IsUserControlWithDynamicValues", "ControlType" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The DataSourceFrom test and the control test must both hold before UserMode is
			// checked. Example: ControlType 7 with "Values" as the source returns false.
			if (TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0 && (TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 ||
				 TypedCompare(propertyBag, "ControlType", 4) == 0 || TypedCompare(propertyBag, "ControlType", 7) == 0))
			{
				if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Returns the shared static array naming the bag properties IsApplicable reads.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
