/*
 * Resolves the border style as one of three integer choices from CatgFormBorderStyle: none, single
 * and 3D. The default depends on FormType, the property is hidden on Text forms, and it applies
 * only in runtime user mode. Lookups between names and values go through the shared m_values
 * table, using the base-class helpers GetValue and GetName.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers;
internal sealed class FORMATTBorderStyleResolver : FORMATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
{
    /// <summary>
    /// Each entry pairs the stored integer with its display name. GetValues, GetValueFromName and
    /// GetNameFromValue all read this one array, so any change here affects all three.
    /// </summary>
    private static ValuesItem[] m_values = new ValuesItem[]
       {
            new ValuesItem((int)CatgFormBorderStyle.FORMBORDERSTYLE_NONE, "None"),
            new ValuesItem((int)CatgFormBorderStyle.FORMBORDERSTYLE_SINGLE, "Single"),
            new ValuesItem((int)CatgFormBorderStyle.FORMBORDERSTYLE_3D, "3D"),                        
       };

    private static string[] m_dependencies = { "FormType" };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
        // On a Text form the default is none, and the method returns true.
        if (TypedCompare(propertyBag, "FormType", "Text") == 0)
        {
            value = (int)CatgFormBorderStyle.FORMBORDERSTYLE_NONE;
            return true;
        }
        // On any other form, value is still set to 3D, but the method returns false.
        value = (int)CatgFormBorderStyle.FORMBORDERSTYLE_3D;
        return false;
    }

    public bool IsVisible(IPropertyBag propertyBag)
    {
        if (TypedCompare(propertyBag, "FormType", "Text") == 0)
            return false;
        return true;
    }

    public bool IsApplicable(IPropertyBag propertyBag)
    {
        if (TypedCompareFromContext(propertyBag, "UserMode", (int)CatgUserMode.RUNTIME) == 0)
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
