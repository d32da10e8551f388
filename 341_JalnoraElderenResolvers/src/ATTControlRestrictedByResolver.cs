/*
 * Decides visibility and applicability of the restricted-by property and supplies no default.
 * Visibility depends only on context values. Applicability depends on the data-source, ControlType
 * and edit settings, plus a context UserMode of "1".
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTControlRestrictedByResolver : ATTResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies =
			new string[] { "DataSourceFrom", "ControlType", "DataSourceFromEdit", "EditAutocomplete", "InputType" };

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
			// By operator precedence this groups as (DataSourceFrom "Attributes" and ControlType 4
			// or 7) or (DataSourceFromEdit "Attributes" and ControlType 2 and EditAutocomplete or
			// InputType nonzero). Either branch still needs UserMode "1" below.
			if ((TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0) && ((TypedCompare(propertyBag, "ControlType", 4) == 0) || (TypedCompare(propertyBag, "ControlType", 7) == 0)) || (TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0) && (TypedCompare(propertyBag, "ControlType", 2) == 0) && ((TypedCompare(propertyBag, "EditAutocomplete", 0) != 0) || (TypedCompare(propertyBag, "InputType", 0) != 0)))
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
