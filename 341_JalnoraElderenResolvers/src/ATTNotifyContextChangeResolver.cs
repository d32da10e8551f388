/*
 * Decides when the notify-context-change property is shown and applies; no default is supplied.
 * Visibility comes from context. Applicability needs idIsSDControl false and idATTISFORMULA
 * anything but true, with no UserMode test.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTNotifyContextChangeResolver : ATTResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies =
			new string[] { "idIsSDControl", "idATTISFORMULA" };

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
			// The != 0 test lets any idATTISFORMULA value that does not compare equal to true
			// pass.
			if ((TypedCompare(propertyBag, "idIsSDControl", false) == 0) && (TypedCompare(propertyBag, "idATTISFORMULA", true) != 0))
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
