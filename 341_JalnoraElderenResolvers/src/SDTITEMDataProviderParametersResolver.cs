/*
 * Controls visibility and applicability of the data provider parameters for dynamic controls.
 * Visibility depends on the context's user mode and form type. Applicability needs DataSourceFrom
 * set to DataProvider, a dynamic user control or a dynamic combo or list box, and the IO user
 * mode.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMDataProviderParametersResolver : SDTITEMResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        private static string[] m_dependencies = new string[] { 
            "DataSourceFrom", 
            "IsUserControlWithDynamicValues",
		    "ControlType",
		};

		public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", (int)Jalnora.Elderen.Common.eUserMode.IO) != 0
			    || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
        }

        /// <summary>
        /// Uses the same condition as SDTITEMDataProviderResolver.IsApplicable, so the parameters
        /// apply whenever the data provider itself does. For example, a DynamicComboBox with
        /// DataSourceFrom set to DataProvider in IO mode returns true.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0)
                if (TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0
                    || TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.DynamicComboBox) == 0
                    || TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.DynamicListBox) == 0)
                {
                    if (TypedCompareFromContext(propertyBag, "UserMode", (int)Jalnora.Elderen.Common.eUserMode.IO) == 0)
                        return true;
                }
            return false;
		}

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
