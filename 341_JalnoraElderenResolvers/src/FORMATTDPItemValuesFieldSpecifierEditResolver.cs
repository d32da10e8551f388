/*
 * Governs the data-provider item-values field of Edit controls fed through S_DataSourceFromEdit,
 * and rejects null or empty values.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    sealed class FORMATTDPItemValuesFieldSpecifierEditResolver : FORMATTResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) != 0 || TypedCompare(propertyBag, S_FormType, "Text") == 0) return false;
            return true;
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Null-matching values are rejected before the empty-string check.
            if (Compare(propertyBag, value, null) == 0) return false;

            if (TypedCompare(propertyBag, value, string.Empty) == 0) return false;

            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Unlike the description field, an Edit control with SimpleEdit input still qualifies
            // when its autocomplete is not No.
            if (TypedCompare(propertyBag, S_DataSourceFromEdit, "DataProvider") == 0)
                if ((TypedCompare(propertyBag, S_ControlType, T10ControlType.Edit) == 0) && (TypedCompare(propertyBag, S_EditAutocomplete, T10EditAutocompleteType.No) != 0 || TypedCompare(propertyBag, S_InputType, T10EditType.SimpleEdit) != 0))
                    if (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) == 0) return true;
            return false;
        }

        /// <summary>
        /// Includes S_EditAutocomplete because applicability reads it.
        /// </summary>
        static string[] m_dependencies = new string[] { S_FormType, S_DataSourceFromEdit, S_ControlType, S_EditAutocomplete, S_InputType };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
