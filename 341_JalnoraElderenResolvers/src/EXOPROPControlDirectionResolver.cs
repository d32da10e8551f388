/*
 * Resolver for the orientation of radio-group controls, exposing two named choices, Horizontal and
 * Vertical. Names and values are mapped through the base GetValue and GetName helpers over the
 * same static table. The default of 1 is reported only when the context marks the item as a
 * variable. Visibility and applicability both require read-write mode, and applicability also
 * requires a radio group that is not a user control.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPROPControlDirectionResolver : EXOPROPResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (this.TypedCompareFromContext(propertyBag, "isVariable", true) == 0)
			{
				value = 1;
				return true;
			}
            // value is assigned here too because out parameters must be set on every path;
            // returning false means no default is offered.
            value = 1;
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
			if (this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_RADIOGROUP) == 0 && this.TypedCompare(propertyBag, "UserMode", VARIABLESUSERMODE.USERMODE_READWRITE) == 0 && this.TypedCompare(propertyBag, "IsUserControl", false) == 0)
			{
				return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return EXOPROPControlDirectionResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(EXOPROPControlDirectionResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(EXOPROPControlDirectionResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return EXOPROPControlDirectionResolver.m_dependencies;
		}

		/// <summary>
		/// One static table serves GetValues, GetValueFromName and GetNameFromValue; GetValues
		/// returns this array instance itself, not a copy.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(ORIENTATION.HORIZONTAL, "Horizontal"),
			new ValuesItem(ORIENTATION.VERTICAL, "Vertical")
		};

		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"ControlType",
			"IsUserControl"
		};
	}
}
