/*
 * Supplies a default of 5 for the max-items value and shows it from context alone. It applies
 * under the same four-part rule as the filter-operator property.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTMaxItemsResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies =
			new string[] { "ControlType", "EditAutocomplete", "IsUserControl" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Sets a boxed int 5, returned for every bag.
			value = 5;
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
			// Requires ControlType 2, nonzero EditAutocomplete, context UserMode "1" and a
			// non-user control. For example, a user control of ControlType 2 returns false.
			if ((TypedCompare(propertyBag, "ControlType", 2) == 0) && 
				(TypedCompare(propertyBag, "EditAutocomplete", 0) != 0) && 
				(CompareFromContext(propertyBag, "UserMode", "1") == 0) &&
				(TypedCompare(propertyBag, "IsUserControl", false) == 0))
			{
				return true;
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
