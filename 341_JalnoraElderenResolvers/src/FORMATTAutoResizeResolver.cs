/*
 * Resolves the AutoResize property. It defaults to true, and it is applied only in runtime user
 * mode on forms whose FormType is not Text. FormType is the one property it depends on.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers;
internal sealed class FORMATTAutoResizeResolver : FORMATTResourceResolverBase, IDefaultResolver, IValidResolver, IApplyResolver
{
    private static string[] m_dependencies = { "FormType" };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
        value = true;
        return true;
    }

    public bool IsValid(IPropertyBag propertyBag, object value)
    {
        // Only false on a Text form is rejected. Any other value, or false on another form type,
        // is accepted.
        if ((TypedCompare(propertyBag, value, false) == 0) && (TypedCompare(propertyBag, "FormType", "Text") == 0))
            return false;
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
