/*
 * Controls the fixed-values property of check boxes, radio buttons, combo boxes and user controls:
 * whether it applies, whether it shows, and whether it is read-only.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    sealed class FORMATTControlValuesResolver : FORMATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
    {
        /// <summary>
        /// Read-only only when the context's S_IsEnumerated matches true.
        /// </summary>
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, S_IsEnumerated, true) == 0) return true;

            return false;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // The visibility rules run in order and the first match hides the property.
            if (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) != 0 || TypedCompare(propertyBag, S_FormType, "Text") == 0) return false;

            // A user control without fixed values has nothing to list here.
            if (TypedCompare(propertyBag, S_IsUserControlWithFixedValues, false) == 0 && TypedCompare(propertyBag, S_IsUserControl, true) == 0) return false;

            // A fixed-values user control shows it only while S_DataSourceFrom is "Values".
            if (TypedCompare(propertyBag, S_IsUserControlWithFixedValues, true) == 0 && TypedCompare(propertyBag, S_DataSourceFrom, "Values") != 0) return false;

            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Because && binds tighter than ||, S_IsUserControl true returns true on its own,
            // skipping the user-mode and S_AttType checks; otherwise a check box, radio button or
            // combo box needs the Combo_box user mode and an S_AttType that is not 7.
            if ((TypedCompare(propertyBag, S_ControlType, T10ControlType.Check_box) == 0 || TypedCompare(propertyBag, S_ControlType, T10ControlType.Radio_button) == 0 || TypedCompare(propertyBag, S_ControlType, T10ControlType.Combo_box) == 0) &&
                (TypedCompareFromContext(propertyBag, S_UserMode, T10ControlType.Combo_box) == 0 && TypedCompare(propertyBag, S_AttType, 7) != 0) || TypedCompare(propertyBag, S_IsUserControl, true) == 0) return true;
            return false;
        }

        /// <summary>
        /// S_UserMode and S_IsEnumerated are read from the context and are not listed here.
        /// </summary>
        static string[] m_dependencies = new string[] { S_FormType, S_ControlType, S_AttType, S_IsUserControl, S_IsUserControlWithFixedValues, S_DataSourceFrom };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
