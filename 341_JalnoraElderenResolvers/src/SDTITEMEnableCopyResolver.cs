/*
 * Controls a boolean copy setting that defaults to false. It is shown only in visual mode on
 * non-text forms and applied only to DataImage controls in visual mode. ControlType is the only
 * listed dependency, and the user mode is read through the context helper.
 */
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMEnableCopyResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "ControlType" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext<UserModes>(propertyBag, PropertyNames.UserMode, UserModes.Visual) != 0 || TypedCompareFromContext(propertyBag, PropertyNames.FormType, UserControlFormType.Text) == 0)
				return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Both must match. A DataImage control outside visual mode, or any other control type
			// in visual mode, returns false.
			if (TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.DataImage) == 0 &&
				TypedCompareFromContext<UserModes>(propertyBag, PropertyNames.UserMode, UserModes.Visual) == 0)
				return true;

			return false;
		}

		#endregion

		public string[] GetDependencies() { return m_dependencies; }
	}
}
