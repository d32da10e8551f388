/*
 * Resolver for the autocomplete mode of edit controls, offering three named choices: No, OnRequest
 * and Incremental. AUTOCOMPLETE_NO is the default in every case. Names and values are mapped
 * through the base GetValue and GetName helpers over one static table. The property applies only
 * to read-write edit controls that are not user controls and whose context does not flag the
 * attribute as a formula. Several other resolvers read this value through the EditAutocomplete
 * property.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPROPEditAutocompleteResolver : EXOPROPResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = EDITAUTOCOMPLETE.AUTOCOMPLETE_NO;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "UserMode", VARIABLESUSERMODE.USERMODE_READWRITE) != 0 || this.TypedCompareFromContext(propertyBag, "FormType", ATTRSTDPROPFORM.NAME_FORM_TEXT) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// idATTISFORMULA is read from the context rather than the bag, and the test uses != 0,
			// so only a context value comparing equal to true blocks the property.
			if (this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_EDIT) == 0 && this.TypedCompareFromContext(propertyBag, "idATTISFORMULA", true) != 0 && this.TypedCompare(propertyBag, "UserMode", VARIABLESUSERMODE.USERMODE_READWRITE) == 0 && this.TypedCompare(propertyBag, "IsUserControl", false) == 0)
			{
				return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return EXOPROPEditAutocompleteResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(EXOPROPEditAutocompleteResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(EXOPROPEditAutocompleteResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return EXOPROPEditAutocompleteResolver.m_dependencies;
		}

		/// <summary>
		/// GetValues returns this array instance, not a copy, and the name lookups search the same
		/// array.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(EDITAUTOCOMPLETE.AUTOCOMPLETE_NO, "No"),
			new ValuesItem(EDITAUTOCOMPLETE.AUTOCOMPLETE_ONREQUEST, "OnRequest"),
			new ValuesItem(EDITAUTOCOMPLETE.AUTOCOMPLETE_INCREMENTAL, "Incremental")
		};

		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"AttID",
			"InputType",
			"ControlItemDescription",
			"ControlType",
			"IsUserControl"
		};
	}
}
