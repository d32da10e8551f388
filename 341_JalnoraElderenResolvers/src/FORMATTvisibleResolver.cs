/*
 * Resolves the visible property. It defaults to true and is hidden on Text forms. It applies in
 * design mode, and at runtime only for controls flagged idIsSDControl.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers;
internal sealed class FORMATTvisibleResolver : FORMATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
{
    private static string[] m_dependencies = { "FormType", "idIsSDControl" };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
        value = true;
        return true;
    }

    public bool IsVisible(IPropertyBag propertyBag)
    {
        if (TypedCompare(propertyBag, "FormType", "Text") == 0)
            return false;
        return true;
    }

    public bool IsApplicable(IPropertyBag propertyBag)
    {
        // Example: at runtime, a control whose idIsSDControl is not true does not apply the
        // property. In design mode the flag is not consulted.
        if ((TypedCompareFromContext(propertyBag, "UserMode", (int)CatgUserMode.DESIGN) == 0) ||
            ((TypedCompare(propertyBag, "idIsSDControl", true) == 0) && (TypedCompareFromContext(propertyBag, "UserMode", (int)CatgUserMode.RUNTIME) == 0)))
            return true;
        return false;
    }

    public string[] GetDependencies()
    {
        return m_dependencies;
    }
}
