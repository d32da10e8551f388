/*
 * Shows, validates and applies a property whenever DataSourceFromEdit is "DataProvider" in
 * UserMode 1. It is hidden for "Text" forms.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class HTMLSFLCOLDataProviderEditResolver : HTMLSFLCOLResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Only a value that compares equal to null is rejected.
			if (Compare(propertyBag, value, null) == 0)
				return false;
			
			if (Compare(propertyBag, value, null) == 0)
				return false;

			return true;
		}

		static string[] m_dependencies = { "DataSourceFromEdit" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Depends on DataSourceFromEdit alone, so ControlType, InputType and EditAutocomplete
			// play no part here.
			if (TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
