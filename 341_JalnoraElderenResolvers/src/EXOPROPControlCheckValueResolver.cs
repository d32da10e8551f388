/*
 * Resolver that validates a checkbox property value. It is visible in read-write mode outside
 * text-name forms and applies to checkbox controls that are not user controls. It rejects an empty
 * or null value unless the item is enumerated.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPROPControlCheckValueResolver : EXOPROPResourceResolverBase, IValidResolver, IResolver, IVisibleResolver, IApplyResolver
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
			// Both rejection branches carry the same ControlType and IsEnumerated conditions, so
			// an enumerated item, or a control that is not a checkbox, accepts an empty or null
			// value.
			if (this.TypedCompare(propertyBag, value, string.Empty) == 0 && this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_CHKBOX) == 0 && this.TypedCompare(propertyBag, "IsEnumerated", true) != 0)
			{
				return false;
			}
			if (this.Compare(propertyBag, value, null) == 0 && this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_CHKBOX) == 0 && this.TypedCompare(propertyBag, "IsEnumerated", true) != 0)
			{
				return false;
			}
			return true;
			
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_CHKBOX) == 0 && this.TypedCompare(propertyBag, "IsUserControl", false) == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return EXOPROPControlCheckValueResolver.m_dependencies;
		}

		/// <summary>
		/// IDEnumDefinedValues is listed here but is not read by any method in this class.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"IDEnumDefinedValues",
			"ControlType",
			"IsUserControl",
			"IsEnumerated"
		};
	}
}
