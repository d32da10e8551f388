/*
 * Decides visibility and applicability of the where-condition property; no default is supplied.
 * Visibility needs context UserMode "1" and FormType not "Text", and it hides user controls
 * without dynamic values. Applicability needs UserMode "1" plus one of two data-source branches.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTControlWhereResolver : ATTResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies =
			new string[] { "AttID", "ControlType", "IsUserControlWithDynamicValues", "DataSourceFrom", "DataSourceFromEdit", "EditAutocomplete", "InputType", "IsUserControl" };

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((CompareFromContext(propertyBag, "UserMode", "1") != 0) ||
				(CompareFromContext(propertyBag, "FormType", "Text") == 0) )
			{
				return false;
			}

			// A user control with dynamic values stays visible; any other user control is hidden.
			if ((TypedCompare(propertyBag, "IsUserControlWithDynamicValues", false) == 0) && (TypedCompare(propertyBag, "IsUserControl", true) == 0))
				return false;
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (CompareFromContext(propertyBag, "UserMode", "1") == 0)
			{
				// Reads as ((ControlType 4 or 7 or a dynamic-value user control) and
				// DataSourceFrom "Attributes") or (ControlType 2 and DataSourceFromEdit
				// "Attributes" and EditAutocomplete or InputType nonzero).
				if (((TypedCompare(propertyBag, "ControlType", 4) == 0) || (TypedCompare(propertyBag, "ControlType", 7) == 0) || (TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0))
					&& (TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0)
					|| ((TypedCompare(propertyBag, "ControlType", 2) == 0) && (TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0) && ((TypedCompare(propertyBag, "EditAutocomplete", 0) != 0) || (TypedCompare(propertyBag, "InputType", 0) != 0))))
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
