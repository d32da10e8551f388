/*
 * Controls visibility and applicability of the data provider parameters for Edit controls.
 * Visibility uses the context's UserMode and FormType. Applicability needs DataSourceFromEdit set
 * to DataProvider in the IO user mode.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMDataProviderParametersEditResolver : SDTITEMResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        private static string[] m_dependencies = new string[] { 
            "DataSourceFromEdit"
        };

		public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", (int)Jalnora.Elderen.Common.eUserMode.IO) != 0
			    || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
        }

        /// <summary>
        /// Uses the same condition as SDTITEMDataProviderEditResolver.IsApplicable, so the
        /// parameters apply exactly when that data provider setting does.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0
                && TypedCompareFromContext(propertyBag, "UserMode", (int)Jalnora.Elderen.Common.eUserMode.IO) == 0)
                    return true;
			return false;
		}

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
