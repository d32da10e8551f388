/*
 * Resolver for a numeric limit on autocompleting edit controls, with a default that is always 5.
 * It applies only to read-write edit controls that are not user controls and whose autocomplete
 * mode is anything other than AUTOCOMPLETE_NO.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPROPMaxItemsResolver : EXOPROPResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 5;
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
			// With EditAutocomplete at its default of AUTOCOMPLETE_NO this test fails, so the
			// limit applies only once another autocomplete mode is chosen.
			if (this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_EDIT) == 0 && this.TypedCompare(propertyBag, "EditAutocomplete", EDITAUTOCOMPLETE.AUTOCOMPLETE_NO) != 0 && this.TypedCompare(propertyBag, "UserMode", VARIABLESUSERMODE.USERMODE_READWRITE) == 0 && this.TypedCompare(propertyBag, "IsUserControl", false) == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return EXOPROPMaxItemsResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"ControlType",
			"EditAutocomplete",
			"IsUserControl"
		};
	}
}
