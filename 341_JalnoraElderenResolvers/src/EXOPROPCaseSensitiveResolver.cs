/*
 * Resolver for a flag on edit controls. It offers false as the default only when the context marks
 * the item as a variable, and it is visible in read-write mode except on text-name forms.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPROPCaseSensitiveResolver : EXOPROPResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (this.TypedCompareFromContext(propertyBag, "isVariable", true) == 0)
			{
				value = false;
				return true;
			}
			// The out parameter must be assigned on every path, so value is set here even though
			// returning false reports that no default is supplied.
			value = false;
			return false;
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
            // All five clauses must match: an edit control with an autocomplete mode other than
            // AUTOCOMPLETE_NO, read-write mode, not a user control, and edit data taken from
            // attributes.
            if (this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_EDIT) == 0 && this.TypedCompare(propertyBag, "EditAutocomplete", EDITAUTOCOMPLETE.AUTOCOMPLETE_NO) != 0 && this.TypedCompare(propertyBag, "UserMode", VARIABLESUSERMODE.USERMODE_READWRITE) == 0 && this.TypedCompare(propertyBag, "IsUserControl", false) == 0 && this.TypedCompare(propertyBag, "DataSourceFromEdit", DATASOURCETYPEFROM.ATTRIBUTES) == 0)
				return true;
			
			return false;
		}

		public string[] GetDependencies()
		{
			return EXOPROPCaseSensitiveResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"ControlType",
            "EditAutocomplete",
            "IsUserControl",
            "DataSourceFromEdit"
        };
	}
}
