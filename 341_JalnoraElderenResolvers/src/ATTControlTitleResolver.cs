/*
 * Decides when the control-title property is shown and applies; no default is supplied. It applies
 * to ControlType 3 or 1 in UserMode "1", and visibility additionally hides it for user controls.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTControlTitleResolver : ATTResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies =
			new string[] { "ControlType", "IsUserControl" };

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((CompareFromContext(propertyBag, "UserMode", "1") != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
			{
				return false;
			}
			// A user control hides the property even when the context would allow it.
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "ControlType", 3) == 0) || TypedCompare(propertyBag, "ControlType", 1) == 0)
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
