/*
 * Supplies the background color for Text forms. It defaults to the color name "Black" as a plain
 * string rather than a Color object, and it applies only when FormType is Text.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers;
internal sealed class FORMATTBackColorTextResolver : FORMATTResourceResolverBase, IDefaultResolver, IApplyResolver
{
    private static string[] m_dependencies = { "FormType" };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
        value = "Black";
        return true;
    }

    public bool IsApplicable(IPropertyBag propertyBag)
    {
        if (TypedCompare(propertyBag, "FormType", "Text") == 0)
            return true;
        return false;
    }

    public string[] GetDependencies()
    {
        return m_dependencies;
    }
}
