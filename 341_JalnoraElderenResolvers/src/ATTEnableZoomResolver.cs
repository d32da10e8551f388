/*
 * Supplies a false default for the zoom flag and shows it when context UserMode is "1" and
 * FormType is not "Text". It applies only to ControlType 20 in UserMode "1".
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTEnableZoomResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies =
			new string[] { "ControlType" };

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
			// ControlType is the only bag property read, matching the single listed dependency.
			if ((TypedCompare(propertyBag, "ControlType", 20) == 0) && (CompareFromContext(propertyBag, "UserMode", "1") == 0))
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
