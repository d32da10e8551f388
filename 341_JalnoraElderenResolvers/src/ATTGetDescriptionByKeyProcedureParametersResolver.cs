/*
 * Decides when the description-by-key procedure parameters property is shown and applies; no
 * default is supplied. It applies only when DataSourceFromEdit is "DataProvider" and context
 * UserMode is "1".
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTGetDescriptionByKeyProcedureParametersResolver : ATTResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies =
			new string[] { "DataSourceFromEdit" };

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
			// ControlType is not checked, so any control with DataSourceFromEdit "DataProvider"
			// qualifies.
			if ((TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0) && (CompareFromContext(propertyBag, "UserMode", "1") == 0))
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
