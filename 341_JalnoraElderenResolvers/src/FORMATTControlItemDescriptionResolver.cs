/*
 * Decides when the item-description property applies, shows and accepts a value, reading other
 * entries of the same property bag. It applies only when the context's S_UserMode matches
 * T10ControlType.Combo_box and one of two "Attributes" branches holds: via S_DataSourceFrom for
 * list box, tree view or dynamic-values user controls, or via S_DataSourceFromEdit for Edit
 * controls whose input type is not SimpleEdit.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    sealed class FORMATTControlItemDescriptionResolver : FORMATTResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden outside that user mode and on "Text" forms, whatever the other settings are.
            if (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) != 0 || TypedCompare(propertyBag, S_FormType, "Text") == 0) return false;
            return true;
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Any value that Compare matches against null is rejected; every other value passes.
            if (Compare(propertyBag, value, null) == 0) return false;

            if (Compare(propertyBag, value, null) == 0) return false;

            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // The user-mode check runs only after a branch matched; for example an Edit control
            // with S_DataSourceFromEdit "Attributes" and input type SimpleEdit fails both branches
            // and returns false.
            if (((TypedCompare(propertyBag, S_DataSourceFrom, "Attributes") == 0) &&
                  ((TypedCompare(propertyBag, S_ControlType, T10ControlType.List_box) == 0 || TypedCompare(propertyBag, S_ControlType, T10ControlType.Tree_view) == 0 || TypedCompare(propertyBag, S_IsUserControlWithDynamicValues, true) == 0))) ||

                 ((TypedCompare(propertyBag, S_DataSourceFromEdit, "Attributes") == 0) &&
                  (TypedCompare(propertyBag, S_ControlType, T10ControlType.Edit) == 0 && TypedCompare(propertyBag, S_InputType, T10EditType.SimpleEdit) != 0)))

                if (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) == 0) return true;
            return false;
        }

        /// <summary>
        /// Every call to GetDependencies returns this same static array instance.
        /// </summary>
        static string[] m_dependencies = new string[] { S_FormType, S_DataSourceFrom, S_ControlType, S_IsUserControlWithDynamicValues, S_DataSourceFromEdit, S_InputType };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
