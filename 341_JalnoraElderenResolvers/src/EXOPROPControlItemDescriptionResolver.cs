/*
 * Resolver for a description property that must be filled in, because null and empty values fail
 * IsValid. It applies in read-write mode to combo, grid or dynamic-value user controls fed from
 * attributes, and to attribute-sourced edit controls whose input type is not TEXT.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPROPControlItemDescriptionResolver : EXOPROPResourceResolverBase, IValidResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "UserMode", VARIABLESUSERMODE.USERMODE_READWRITE) != 0 || this.TypedCompareFromContext(propertyBag, "FormType", ATTRSTDPROPFORM.NAME_FORM_TEXT) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Null is checked first with Compare, then the empty string with TypedCompare; a match
			// on either rejects the value.
			if (this.Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, string.Empty) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// There are two alternatives: attribute-sourced list controls, or an attribute-sourced
			// edit control whose InputType differs from TEXT. For example, an edit control with
			// InputType TEXT fails both and returns false before UserMode is checked.
			if ((this.TypedCompare(propertyBag, "DataSourceFrom", DATASOURCETYPEFROM.ATTRIBUTES) == 0 && (this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_COMBO) == 0 || this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_GRID) == 0 || this.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0)) || (this.TypedCompare(propertyBag, "DataSourceFromEdit", DATASOURCETYPEFROM.ATTRIBUTES) == 0 && this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_EDIT) == 0 && this.TypedCompare(propertyBag, "InputType", INPUTTYPE.TEXT) !=0))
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
			return EXOPROPControlItemDescriptionResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"DataSourceFrom",
			"ControlType",
			"IsUserControlWithDynamicValues",
			"DataSourceFromEdit",
			"InputType"
		};
	}
}
