/*
 * Resolver for a property that is read-only for standard variables. It is visible only in
 * read-write mode outside text-name forms, for non-user controls whose type is not edit, checkbox,
 * radio group or the raw value 20. It is applicable only in read-only user mode.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPROPcountResolver : EXOPROPResourceResolverBase, IReadOnlyResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "IsStandardVariable", true) == 0)
			{
				return true;
			}
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "UserMode", VARIABLESUSERMODE.USERMODE_READWRITE) != 0 || this.TypedCompareFromContext(propertyBag, "FormType", ATTRSTDPROPFORM.NAME_FORM_TEXT) == 0)
			{
				return false;
			}
			// ControlType is also compared with the raw value 20, which has no named constant in
			// this code.
			if (this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_EDIT) == 0 || this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_CHKBOX) == 0 || this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_RADIOGROUP) == 0 || this.TypedCompare(propertyBag, "ControlType", 20) == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, "IsUserControl", true) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Unlike the visibility check, applicability requires USERMODE_READONLY rather than
			// USERMODE_READWRITE.
			if (this.TypedCompare(propertyBag, "UserMode", VARIABLESUSERMODE.USERMODE_READONLY) == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return EXOPROPcountResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"ControlType",
			"IsUserControl"
		};
	}
}
