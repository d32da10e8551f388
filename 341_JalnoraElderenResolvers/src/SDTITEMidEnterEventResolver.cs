/*
 * Gives an enter-event setting the default "<Platform Default>". It is shown in visual mode on
 * non-text forms and applied only to SD Edit controls. Its tests are the same as those of the
 * keyboard-on-focus resolver.
 */
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMidEnterEventResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "idIsSDControl", "ControlType" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// This default is a plain string with no value list to match it against, unlike the
			// enter-key caption resolver.
			value = "<Platform Default>";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, PropertyNames.UserMode, UserModes.Visual) != 0 || TypedCompareFromContext(propertyBag, PropertyNames.FormType, UserControlFormType.Text) == 0)
				return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Returns false unless idIsSDControl is true and ControlType is Edit.
			if (TypedCompare(propertyBag, PropertyNames.idIsSDControl, true) != 0 ||
				TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.Edit) != 0)
				return false;

			return true;
		}

		#endregion

		public string[] GetDependencies() { return m_dependencies; }
	}
}
