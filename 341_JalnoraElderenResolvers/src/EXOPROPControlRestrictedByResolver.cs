/*
 * Resolver shown in read-write mode outside text-name forms. It applies to attribute-sourced combo
 * and grid controls, and to attribute-sourced edit controls that either autocomplete or take input
 * other than TEXT.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPROPControlRestrictedByResolver : EXOPROPResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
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
            // The edit branch accepts either condition: an edit control with AUTOCOMPLETE_NO still
            // qualifies when its InputType is not TEXT. A user control with dynamic values does
            // not qualify through this expression.
            if ((this.TypedCompare(propertyBag, "DataSourceFrom", DATASOURCETYPEFROM.ATTRIBUTES) == 0 && (this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_COMBO) == 0 || this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_GRID) == 0)) || (this.TypedCompare(propertyBag, "DataSourceFromEdit", DATASOURCETYPEFROM.ATTRIBUTES) == 0 && this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_EDIT) == 0 && (this.TypedCompare(propertyBag, "EditAutocomplete", EDITAUTOCOMPLETE.AUTOCOMPLETE_NO) != 0 || this.TypedCompare(propertyBag, "InputType", INPUTTYPE.TEXT) != 0 )))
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
			return EXOPROPControlRestrictedByResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"DataSourceFrom",
			"ControlType",
			"DataSourceFromEdit",
			"EditAutocomplete",
			"InputType"
		};
	}
}
