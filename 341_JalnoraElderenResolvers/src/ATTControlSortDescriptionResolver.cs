/*
 * Supplies a true default for the sort-description flag and shows it from context alone. It
 * applies to the control configurations tested in IsApplicable, and only when context UserMode is
 * "1".
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTControlSortDescriptionResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// These six bag properties feed IsApplicable; UserMode and FormType come from context
		/// instead.
		/// </summary>
		private static string[] m_dependencies =
			new string[] { "IsUserControlWithFixedValues", "IsUserControlWithDynamicValues", "DataSourceFrom", "ControlType", "EditAutocomplete", "DataSourceFromEdit" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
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
			// The first branch is a user control with fixed or dynamic values whose DataSourceFrom
			// is Values, Attributes or DataProvider. Because && binds before ||, the second branch
			// is ControlType 4 or 7, or ControlType 2 with nonzero EditAutocomplete and
			// DataSourceFromEdit "Attributes". For example, ControlType 2 with EditAutocomplete 0
			// fails the second branch.
			if ((((TypedCompare(propertyBag, "IsUserControlWithFixedValues", true) == 0) || (TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0)) &&
					 ((TypedCompare(propertyBag, "DataSourceFrom", "Values") == 0) || (TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0) || (TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0)))
				|| ((TypedCompare(propertyBag, "ControlType", 4) == 0) || (TypedCompare(propertyBag, "ControlType", 7) == 0) || (TypedCompare(propertyBag, "ControlType", 2) == 0) && (TypedCompare(propertyBag, "EditAutocomplete", 0) != 0) && (TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0)))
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
