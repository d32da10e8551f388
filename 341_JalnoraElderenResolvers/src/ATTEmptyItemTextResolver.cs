/*
 * Supplies the default "GX_EmptyItemText" for the empty-item text and decides when the property is
 * shown and applies; visibility depends on context only.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTEmptyItemTextResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// AddEmptyItem is listed because applicability depends on that flag's value.
		/// </summary>
		private static string[] m_dependencies =
			new string[] { "IsUserControlWithDynamicValues", "ControlType", "AddEmptyItem" };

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
			if ((CompareFromContext(propertyBag, "UserMode", "1") != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
			{
				return false;
			}
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// A dynamic-value user control, or ControlType 4, 7, 0, 6 or 1, qualifies here with no
			// DataSourceFrom condition. AddEmptyItem must then be true and UserMode "1". For
			// example, ControlType 6 with AddEmptyItem false returns false.
			if ((TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0) || ((TypedCompare(propertyBag, "ControlType", 4) == 0) || (TypedCompare(propertyBag, "ControlType", 7) == 0 || (TypedCompare(propertyBag, "ControlType", 0) == 0) || (TypedCompare(propertyBag, "ControlType", 6) == 0) || (TypedCompare(propertyBag, "ControlType", 1) == 0))))
			{
				if (TypedCompare(propertyBag, "AddEmptyItem", true) == 0)
				{
					if (CompareFromContext(propertyBag, "UserMode", "1") == 0)
					{
						return true;
					}
				}
			}
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

}
