/*
 * Resolver for a flag on list-like controls that defaults to true. The default is reported only
 * for items the context marks as variables, and visibility follows the read-write and
 * text-name-form rule. In read-write mode it applies to user controls with fixed or dynamic values
 * fed from values, attributes or a data provider. It also applies to combo, grid and
 * autocompleting attribute-sourced edit controls.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPROPControlSortDescriptionResolver : EXOPROPResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (this.TypedCompareFromContext(propertyBag, "isVariable", true) == 0)
			{
				value = true;
				return true;
			}
			// This is the same value as the variable branch, assigned to satisfy the out
			// parameter; the false return means no default is supplied.
			value = true;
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
            // && binds tighter than ||: the first group needs a user-control flag and one of the
            // three sources, while the second group stands alone. An edit control counts only with
            // autocomplete other than AUTOCOMPLETE_NO and attribute-sourced edit data. A grid
            // passes regardless of source, and then UserMode decides.
            if ((this.TypedCompare(propertyBag, "IsUserControlWithFixedValues", true) == 0 || this.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0) && (this.TypedCompare(propertyBag, "DataSourceFrom", DATASOURCETYPEFROM.VALUES) == 0 || this.TypedCompare(propertyBag, "DataSourceFrom", DATASOURCETYPEFROM.ATTRIBUTES) == 0 || this.TypedCompare(propertyBag, "DataSourceFrom", DATASOURCETYPEFROM.DATAPROVIDER) == 0) || (this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_COMBO) == 0 || this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_GRID) == 0 || (this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_EDIT) == 0 && this.TypedCompare(propertyBag, "EditAutocomplete", EDITAUTOCOMPLETE.AUTOCOMPLETE_NO) != 0 && this.TypedCompare(propertyBag, "DataSourceFromEdit", DATASOURCETYPEFROM.ATTRIBUTES) == 0)))
			{
				if (this.TypedCompare(propertyBag, "UserMode", VARIABLESUSERMODE.USERMODE_READWRITE) == 0)
				{
					return true;
                }
            }
			return false;
		}

		public string[] GetDependencies()
		{
			return EXOPROPControlSortDescriptionResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"UserMode",
            "IsUserControlWithFixedValues",
            "IsUserControlWithDynamicValues",
            "DataSourceFrom",
			"ControlType",
            "EditAutocomplete",
            "DataSourceFromEdit"
        };
	}
}
