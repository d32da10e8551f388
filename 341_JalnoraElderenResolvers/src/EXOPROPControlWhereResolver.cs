/*
 * Resolver for a filter property on attribute-sourced controls. It is hidden outside read-write
 * mode, on text-name forms, and for user controls without dynamic values. In read-write mode it
 * applies to combo, grid or dynamic-value user controls fed from attributes. It also applies to
 * attribute-sourced edit controls that autocomplete or take input other than TEXT.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPROPControlWhereResolver : EXOPROPResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "UserMode", VARIABLESUSERMODE.USERMODE_READWRITE) != 0 || this.TypedCompareFromContext(propertyBag, "FormType", ATTRSTDPROPFORM.NAME_FORM_TEXT) == 0)
			{
				return false;
			}
			// Both flags must match to hide it, so a user control whose dynamic-values flag is
			// true stays visible.
			if (this.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", false) == 0 && this.TypedCompare(propertyBag, "IsUserControl", true) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "UserMode", VARIABLESUSERMODE.USERMODE_READWRITE) == 0)
			{
				// Because && binds tighter than ||, this reads as (list control and DataSourceFrom
				// ATTRIBUTES) or (edit control and DataSourceFromEdit ATTRIBUTES and (autocomplete
				// on or InputType not TEXT)).
				if ((this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_COMBO) == 0 || this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_GRID) == 0 || this.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0) && this.TypedCompare(propertyBag, "DataSourceFrom", DATASOURCETYPEFROM.ATTRIBUTES) == 0 || this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_EDIT) == 0 && this.TypedCompare(propertyBag, "DataSourceFromEdit", DATASOURCETYPEFROM.ATTRIBUTES) == 0 && (this.TypedCompare(propertyBag, "EditAutocomplete", EDITAUTOCOMPLETE.AUTOCOMPLETE_NO) != 0 || this.TypedCompare(propertyBag, "InputType", INPUTTYPE.TEXT) !=0 ))
				{
					return true;
				}
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return EXOPROPControlWhereResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"AttID",
			"ControlType",
			"IsUserControlWithDynamicValues",
			"DataSourceFrom",
			"DataSourceFromEdit",
			"EditAutocomplete",
			"InputType",
			"IsUserControl"
		};
	}
}
