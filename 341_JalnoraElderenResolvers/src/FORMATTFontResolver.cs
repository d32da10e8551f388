/*
 * Resolves the combined font setting as a "name,size" string. Text forms default to Courier New at
 * size 10 and other forms at size 9. The resolver is applied only at runtime on forms that are not
 * Text.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers;
internal sealed class FORMATTFontResolver : FORMATTResourceResolverBase, IDefaultResolver, IApplyResolver
{
    private static string[] m_dependencies = { "FormType" };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
        // Both branches return true and differ only in size. For example, FormType Text gives
        // "Courier New,10".
        if (TypedCompare(propertyBag, "FormType", "Text") == 0)
        {
            value = "Courier New,10";
            return true;

        }
        value = "Courier New,9";
        return true;
    }

    public bool IsApplicable(IPropertyBag propertyBag)
    {
        if ((TypedCompareFromContext(propertyBag, "UserMode", (int)CatgUserMode.RUNTIME) == 0) && (TypedCompare(propertyBag, "FormType", "Text") != 0))
            return true;
        return false;
    }

    public string[] GetDependencies()
    {
        return m_dependencies;
    }
}
