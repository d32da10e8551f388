/*
 * Supplies a default of true for the auto-correction flag and shows it only when context UserMode
 * is "1" and FormType is not "Text". It applies to the same controls as the auto-capitalization
 * property: ControlType 2, not a user control, with AttType 5, 13 or 8.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTAutoCorrectionResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies =
			new string[] { "ControlType", "IsUserControl", "AttType" };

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
			// Both conditions must hold before AttType is checked, so a user control never
			// qualifies whatever its AttType.
			if ((TypedCompare(propertyBag, "ControlType", 2) == 0) && (TypedCompare(propertyBag, "IsUserControl", false) == 0))
			{
				if ((TypedCompare(propertyBag, "AttType", 5) == 0) || (TypedCompare(propertyBag, "AttType", 13) == 0) || (TypedCompare(propertyBag, "AttType", 8) == 0))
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
