/*
 * Supplies the rules for one boolean property of an SDT item, whose default is false. It is shown
 * only in visual mode on forms that are not text forms. It applies only in visual mode, and only
 * to items that either take dynamic values from one of three sources or use one of five control
 * types. Each method reads the property bag through the base-class comparison helpers, treating a
 * result of 0 as a match.
 */
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMAddEmptyItemResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Every instance shares this array, and GetDependencies hands out this same object, so any
		/// change to its contents is seen by all callers.
		/// </summary>
		private static string[] m_dependencies = new string[] { "IsUserControlWithDynamicValues", "DataSourceFrom", "ControlType" };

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
			// There are two alternatives. A user control with dynamic values counts only when
			// DataSourceFrom is Values, Attributes or DataProvider. Any of the five listed control
			// types qualifies whatever its data source, so a Combo with some other DataSourceFrom
			// still enters the block.
			if ((TypedCompare(propertyBag, PropertyNames.IsUserControlWithDynamicValues, true) == 0 && 
				(TypedCompare(propertyBag, PropertyNames.DataSourceFrom, DataSourceType.Values) == 0 || 
				TypedCompare(propertyBag, PropertyNames.DataSourceFrom, DataSourceType.Attributes) == 0 ||
				TypedCompare(propertyBag, PropertyNames.DataSourceFrom, DataSourceType.DataProvider) == 0)) ||
				(TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.Combo) == 0 ||
				TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.Coordinates) == 0 ||
				TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.RadioButton) == 0 ||
				TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.DynamicCombo) == 0 ||
				TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.UserControl) == 0))
			{
				// A qualifying item is still rejected outside visual mode, so both conditions must
				// hold for true.
				if (TypedCompareFromContext(propertyBag, PropertyNames.UserMode, UserModes.Visual) == 0)
					return true;
			}

			return false;
		}

		#endregion

		public string[] GetDependencies() { return m_dependencies; }
	}
}
