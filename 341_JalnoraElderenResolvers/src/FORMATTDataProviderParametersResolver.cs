/*
 * Decides when data-provider parameters for S_DataSourceFrom apply and show, for list boxes, tree
 * views and dynamic-values user controls.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    sealed class FORMATTDataProviderParametersResolver : FORMATTResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) != 0 || TypedCompare(propertyBag, S_FormType, "Text") == 0) return false;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Needs "DataProvider", then dynamic values or a list box or tree view, then the
            // Combo_box user mode.
            if (TypedCompare(propertyBag, S_DataSourceFrom, "DataProvider") == 0)
                if ((TypedCompare(propertyBag, S_IsUserControlWithDynamicValues, true) == 0 || (TypedCompare(propertyBag, S_ControlType, T10ControlType.List_box) == 0 || TypedCompare(propertyBag, S_ControlType, T10ControlType.Tree_view) == 0)))
                    if (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) == 0) return true;
            return false;
        }

        static string[] m_dependencies = new string[] { S_FormType, S_DataSourceFrom, S_IsUserControlWithDynamicValues, S_ControlType };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
