/*
 * Resolves the control width. It has a default of 30, with no visibility or apply rule. The width
 * is locked whenever AutoResize is true, with none of the control-type or form-type exceptions the
 * height resolver makes.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers;

internal sealed class FORMATTWidthResolver : FORMATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver
{
    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
        value = 30;
        return true;
    }

    private static string[] m_dependencies = { "AutoResize", "Font", "BorderStyle", "BorderWidth", "AttID" };

    /// <summary>
    /// Only AutoResize is checked, so the width stays editable on Text forms unless AutoResize is
    /// on.
    /// </summary>
    public bool IsReadOnly(IPropertyBag propertyBag)
    {
        if (TypedCompare(propertyBag, "AutoResize", true) == 0)
            return true;
        return false;
    }

    public string[] GetDependencies()
    {
        return m_dependencies;
    }
}
