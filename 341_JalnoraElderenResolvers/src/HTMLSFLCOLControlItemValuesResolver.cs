/*
 * Decides, from a property bag and its context, whether a property is shown, whether a value is
 * accepted and whether the property applies. Its applicability test is broader than the
 * description variant's because it also counts EditAutocomplete. The UserMode and FormType gate
 * hides the property outside UserMode 1 or for a "Text" form.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class HTMLSFLCOLControlItemValuesResolver : HTMLSFLCOLResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Rejects only a value that compares equal to null.
			if (Compare(propertyBag, value, null) == 0)
				return false;
			
			if (Compare(propertyBag, value, null) == 0)
				return false;

			return true;
		}

		static string[] m_dependencies = { "DataSourceFrom", "IsUserControlWithDynamicValues", "ControlType", "EditAutocomplete", "InputType", "DataSourceFromEdit" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// With DataSourceFrom "Attributes", dynamic values or ControlType 4 or 7 suffice, and
			// ControlType 2 also qualifies when EditAutocomplete or InputType is nonzero. With
			// DataSourceFromEdit "Attributes", only that ControlType 2 case counts. Example:
			// ControlType 2, EditAutocomplete 1, InputType 0 applies under either source.
			if (((TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 && (TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 ||
				 TypedCompare(propertyBag, "ControlType", 4) == 0 || TypedCompare(propertyBag, "ControlType", 7) == 0 || (TypedCompare(propertyBag, "ControlType", 2) == 0 && (TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 || TypedCompare(propertyBag, "InputType", 0) != 0)))) || 
			(TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0 && TypedCompare(propertyBag, "ControlType", 2) == 0 && (TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 || TypedCompare(propertyBag, "InputType", 0) != 0))))
			{
				if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Returns the shared static array itself, so writing into it changes every later result.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
