/*
 * Governs the data-provider selection for S_DataSourceFrom: it applies to list boxes, tree views
 * and dynamic-values user controls and rejects null-matching values.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    sealed class FORMATTDataProviderResolver : FORMATTResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) != 0 || TypedCompare(propertyBag, S_FormType, "Text") == 0) return false;
            return true;
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Any value matching null fails validation.
            if (Compare(propertyBag, value, null) == 0) return false;

            if (Compare(propertyBag, value, null) == 0) return false;

            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Nested ifs form an AND chain; a failure at any step returns false.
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
