/*
 * Shows, validates and applies a property only for an edit control whose DataSourceFromEdit is
 * "DataProvider". A value is accepted only when it is neither null nor an empty string.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class HTMLSFLCOLDPItemDescriptionFieldSpecifierEditResolver : HTMLSFLCOLResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// The null check runs first, before the empty-string comparison.
			if (Compare(propertyBag, value, null) == 0)
				return false;
			
			if (TypedCompare(propertyBag, value, string.Empty) == 0)
				return false;

			return true;
		}

		static string[] m_dependencies = { "DataSourceFromEdit", "ControlType", "InputType" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// All four tests must hold: DataSourceFromEdit "DataProvider", ControlType 2, a
			// nonzero InputType and context UserMode 1. An InputType of 0 rules it out whatever
			// EditAutocomplete holds.
			if (TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0 && TypedCompare(propertyBag, "ControlType", 2) == 0 && 
				TypedCompare(propertyBag, "InputType", 0) != 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
