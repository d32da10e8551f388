/*
 * Shows, validates and applies a property when DataSourceFrom is "DataProvider" for a control with
 * dynamic values or ControlType 4 or 7, in UserMode 1. Validation only rules out null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class HTMLSFLCOLDataProviderResolver : HTMLSFLCOLResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Rejects only a value that compares equal to null; an empty string is accepted here.
			if (Compare(propertyBag, value, null) == 0)
				return false;
			
			if (Compare(propertyBag, value, null) == 0)
				return false;

			return true;
		}

		static string[] m_dependencies = { "DataSourceFrom", "IsUserControlWithDynamicValues", "ControlType" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Either dynamic values or ControlType 4 or 7 must hold alongside "DataProvider";
			// ControlType 2 without dynamic values never applies.
			if (TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0 && (TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 ||
				 TypedCompare(propertyBag, "ControlType", 4) == 0 || TypedCompare(propertyBag, "ControlType", 7) == 0))
			{
				if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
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
