/*
 * Governs the data-provider item-description field for list boxes, tree views and dynamic-values
 * user controls fed through S_DataSourceFrom, and rejects null or empty values.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    sealed class FORMATTDPItemDescriptionFieldSpecifierResolver : FORMATTResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) != 0 || TypedCompare(propertyBag, S_FormType, "Text") == 0) return false;
            return true;
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Null-matching values fail first, then empty strings.
            if (Compare(propertyBag, value, null) == 0) return false;

            if (TypedCompare(propertyBag, value, string.Empty) == 0) return false;

            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Requires "DataProvider", then dynamic values or a list box or tree view, then the
            // Combo_box user mode; failing any step returns false.
            if (TypedCompare(propertyBag, S_DataSourceFrom, "DataProvider") == 0)
                if ((TypedCompare(propertyBag, S_IsUserControlWithDynamicValues, true) == 0 || (TypedCompare(propertyBag, S_ControlType, T10ControlType.List_box) == 0 || TypedCompare(propertyBag, S_ControlType, T10ControlType.Tree_view) == 0)))
                    if (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) == 0) return true;
            return false;
        }

        /// <summary>
        /// Returned unchanged by GetDependencies.
        /// </summary>
        static string[] m_dependencies = new string[] { S_FormType, S_DataSourceFrom, S_IsUserControlWithDynamicValues, S_ControlType };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
