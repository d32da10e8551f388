/*
 * Resolves the control height. It has a default of 17 and a read-only rule, with no visibility or
 * apply rule. The height is locked when AutoResize is on for most control types, and it is always
 * locked on Text forms.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers;
internal sealed class FORMATTHeightResolver : FORMATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver
{
    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
        value = 17;
        return true;
    }

    private static string[] m_dependencies = { "AutoResize", "ControlType", "FormType", "Font", "BorderStyle", "BorderWidth", "AttID" };

    public bool IsReadOnly(IPropertyBag propertyBag)
    {
        // AutoResize true locks the height except for ControlType 6 and SDT controls. Those two
        // stay editable unless the form is Text.
        if ((TypedCompare(propertyBag, "AutoResize", true) == 0) && (TypedCompare(propertyBag, "ControlType", 6) != 0) && (TypedCompare(propertyBag, "ControlType", (int)CatgControlType.SDT) != 0))
            return true;
        if (TypedCompare(propertyBag, "FormType", "Text") == 0)
            return true;
        return false;
    }

    public string[] GetDependencies()
    {
        return m_dependencies;
    }
}
