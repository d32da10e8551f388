/*
 * Supplies a boolean default of false and decides, from bag properties and context values, whether
 * the property is shown and whether it applies.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTAddEmptyItemResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Names of the bag properties IsApplicable reads; UserMode comes from context and is not
		/// listed.
		/// </summary>
		private static string[] m_dependencies =
			new string[] { "IsUserControlWithDynamicValues", "DataSourceFrom", "ControlType" };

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
			// Because && binds tighter than ||, this reads as (IsUserControlWithDynamicValues true
			// and DataSourceFrom one of Values, Attributes or DataProvider) or ControlType one of
			// 4, 7, 0, 6 or 1. For example, ControlType 7 matches whatever DataSourceFrom holds.
			if ((TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0) &&
				 ((TypedCompare(propertyBag, "DataSourceFrom", "Values") == 0) || (TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0) || (TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0)) ||
				 ((TypedCompare(propertyBag, "ControlType", 4) == 0) || (TypedCompare(propertyBag, "ControlType", 7) == 0 || (TypedCompare(propertyBag, "ControlType", 0) == 0) || (TypedCompare(propertyBag, "ControlType", 6) == 0) || (TypedCompare(propertyBag, "ControlType", 1) == 0))))
			{
				if (CompareFromContext(propertyBag, "UserMode", "1") == 0)
				{
					return true;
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
