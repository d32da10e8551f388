/*
 * Resolves horizontal alignment as one of three string values, defaulting to "left". On Text forms
 * the property is both read-only and hidden. It is also hidden for TIME and CODIGOMCTB attributes
 * and for CHECK controls. Whether it applies depends on control type and user mode, and
 * conversions between names and values go through m_values using the base-class helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers;
internal sealed class FORMATTHorizontalAlignmentResolver : FORMATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IApplyResolver, IValuesResolver
{
    /// <summary>
    /// Stored values are lower-case strings and display names are capitalized. GetValueFromName and
    /// GetNameFromValue translate between these two columns.
    /// </summary>
    private static ValuesItem[] m_values = new ValuesItem[]
       {
            new ValuesItem("left", "Left"),
            new ValuesItem("center", "Center"),
            new ValuesItem("right", "Right"),                        
       };

    private static string[] m_dependencies = { "AttID", "AttType", "ControlType", "FormType" };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
        value = "left";
        return true;
    }

    public bool IsReadOnly(IPropertyBag propertyBag)
    {
        // Text forms lock the alignment. IsVisible also hides it there, so both rules must change
        // together.
        if (TypedCompare(propertyBag, "FormType", "Text") == 0)
        {
            return true;
        }
        return false;
    }

    public bool IsVisible(IPropertyBag propertyBag)
    {
        // The checks run in order, and the first match hides the property. A control reaches true
        // only when it is not TIME, not CHECK, not CODIGOMCTB and not on a Text form.
        if (TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.ATT_TYPE, (int)CatgAttType.TIME) == 0)
        {
            return false;
        }
        
        if ((TypedCompare(propertyBag, "ControlType", (int)CatgControlType.CHECK) == 0))
            return false;
        
        if (TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.ATT_TYPE, (int)CatgAttType.CODIGOMCTB) == 0)
        {
            return false;
        }

        if (TypedCompare(propertyBag, "FormType", "Text") == 0)
            return false;
        return true;
    }

    public bool IsApplicable(IPropertyBag propertyBag)
    {
        // && binds tighter than ||, so this reads: (not EDIT and not COMBO and not LAYOUT) or
        // runtime. Example: an EDIT control applies only in runtime mode, while a control of any
        // other type outside those three applies in every mode.
        if ((TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.CONTROL_TYPE, (int)CatgControlType.EDIT) != 0) &&
            (TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.CONTROL_TYPE, (int)CatgControlType.COMBO) != 0) &&
            (TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.CONTROL_TYPE, (int)CatgControlType.LAYOUT) != 0) ||
            (TypedCompareFromContext(propertyBag, "UserMode", (int)CatgUserMode.RUNTIME) == 0))
            return true;
        return false;
    }

    public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
    {
        return m_values;
    }

    public object GetValueFromName(string name)
    {
        return GetValue(m_values, name);
    }

    public string GetNameFromValue(object value)
    {
        return GetName(m_values, value);
    }

    public bool GetNonExclusiveValuesSupported()
    {
        return false;
    }

    public string[] GetDependencies()
    {
        return m_dependencies;
    }
}
