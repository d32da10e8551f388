/*
 * Shows a property under the UserMode and FormType gate and applies it only when
 * DataSourceFromEdit is "DataProvider" in UserMode 1. No value check is made.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class HTMLSFLCOLGetDescriptionByKeyProcedureParametersResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		static string[] m_dependencies = { "DataSourceFromEdit" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Any ControlType applies once DataSourceFromEdit is "DataProvider" and UserMode is 1.
			if (TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
