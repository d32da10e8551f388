/*
 * Resolver for a property of checkbox and radio-group controls in read-write mode. It is hidden
 * for user controls, outside read-write mode and on text-name forms.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPROPControlTitleResolver : EXOPROPResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "UserMode", VARIABLESUSERMODE.USERMODE_READWRITE) != 0 || this.TypedCompareFromContext(propertyBag, "FormType", ATTRSTDPROPFORM.NAME_FORM_TEXT) == 0)
			{
				return false;
			}
			// IsApplicable does not read IsUserControl, so only this visibility check excludes
			// user controls.
			if (this.TypedCompare(propertyBag, "IsUserControl", true) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_CHKBOX) == 0 || this.TypedCompare(propertyBag, "ControlType", CONTROLTYPE.CONTROL_RADIOGROUP) == 0)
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
			return EXOPROPControlTitleResolver.m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"UserMode",
			"ControlType",
			"IsUserControl"
		};
	}
}
