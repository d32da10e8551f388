/*
 * Shows, validates and applies a property when DataSourceFromEdit is "DataProvider" in UserMode 1.
 * A value is rejected only if it compares equal to null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class HTMLSFLCOLGetDescriptionByKeyProcedureResolver : HTMLSFLCOLResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// An empty string passes; only a null comparison fails.
			if (Compare(propertyBag, value, null) == 0)
				return false;
			
			if (Compare(propertyBag, value, null) == 0)
				return false;

			return true;
		}

		static string[] m_dependencies = { "DataSourceFromEdit" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Depends on DataSourceFromEdit alone; the edit control's ControlType and InputType
			// are not consulted.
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
