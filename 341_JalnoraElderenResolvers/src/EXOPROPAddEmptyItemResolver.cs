/*
 * Resolver for a yes/no property that defaults to false. It is visible in read-write user mode
 * except on text-name forms. It applies in read-write mode to user controls with dynamic values
 * fed from values, attributes or a data provider, and to several control types. Every check reads
 * the property bag through the base TypedCompare helpers, and a zero result counts as a match.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPROPAddEmptyItemResolver : EXOPROPResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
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
			// && binds tighter than ||, so the first group needs both the dynamic-values flag and
			// one of the three sources, while the ControlType group passes on its own. For
			// example, a combo whose flag is false still enters the block, and then UserMode
			// decides.
			if (this.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 && (this.TypedCompare(propertyBag, "DataSourceFrom", DATASOURCETYPEFROM.VALUES) == 0 || this.TypedCompare(propertyBag, "DataSourceFrom", DATASOURCETYPEFROM.ATTRIBUTES) == 0 || this.TypedCompare(propertyBag, "DataSourceFrom", DATASOURCETYPEFROM.DATAPROVIDER) == 0) || (this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_COMBO) == 0 || this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_GRID) == 0 || this.TypedCompare(propertyBag, "ControlType", 0) == 0 || this.TypedCompare(propertyBag, "ControlType", 6) == 0 || this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_RADIOGROUP) == 0))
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
			return EXOPROPAddEmptyItemResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"IsUserControlWithDynamicValues",
			"DataSourceFrom",
			"ControlType"
		};
	}
}
