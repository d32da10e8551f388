/*
 * Gives the empty-item text property its default "GX_EmptyItemText" and limits where it appears.
 * It is visible only in visual mode on non-text forms. It applies only when the item has dynamic
 * values or uses one of five control types, and then only when AddEmptyItem is true in visual
 * mode. AddEmptyItem is listed as a dependency alongside the two properties of the first test.
 */
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMEmptyItemTextResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "IsUserControlWithDynamicValues", "ControlType", "AddEmptyItem" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "GX_EmptyItemText";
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
			// Unlike the add-empty-item check, a user control with dynamic values qualifies here
			// whatever its data source.
			if (TypedCompare(propertyBag, PropertyNames.IsUserControlWithDynamicValues, true) == 0 ||
				TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.Combo) == 0 ||
				TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.Coordinates) == 0 ||
				TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.RadioButton) == 0 ||
				TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.DynamicCombo) == 0 ||
				TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.UserControl) == 0)
			{
				// AddEmptyItem and visual mode must both match, so a qualifying Combo with
				// AddEmptyItem false returns false.
				if (TypedCompare(propertyBag, PropertyNames.AddEmptyItem, true) == 0 &&
					TypedCompareFromContext<UserModes>(propertyBag, PropertyNames.UserMode, UserModes.Visual) == 0)
					return true;
			}

			return false;
		}

		#endregion

		public string[] GetDependencies() { return m_dependencies; }
	}
}
