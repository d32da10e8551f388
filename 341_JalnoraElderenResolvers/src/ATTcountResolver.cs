/*
 * Handles the count property: it is read-only for standard variables and hidden for several
 * control types and for user controls. It applies only when context UserMode is "0". Visibility
 * still requires UserMode "1" and FormType not "Text".
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTcountResolver : ATTResourceResolverBase, IReadOnlyResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies =
			new string[] { "ControlType", "IsUserControl", "IsStandardVariable" };

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// IsStandardVariable true locks the value; any other value leaves it editable.
			if ((TypedCompare(propertyBag, "IsStandardVariable", true) == 0))
			{
				return true;
			}

			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((CompareFromContext(propertyBag, "UserMode", "1") != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
			{
				return false;
			}
			// ControlType 2, 3, 1 or 20 hides the property. User controls are then hidden as well;
			// for example, ControlType 4 on a user control returns false.
			if ((TypedCompare(propertyBag, "ControlType", 2) == 0) || (TypedCompare(propertyBag, "ControlType", 3) == 0) || (TypedCompare(propertyBag, "ControlType", 1) == 0) || (TypedCompare(propertyBag, "ControlType", 20) == 0))
				return false;
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((CompareFromContext(propertyBag, "UserMode", "0") == 0))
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
