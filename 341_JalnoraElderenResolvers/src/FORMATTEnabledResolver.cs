/*
 * Controls the Enabled property, with no default value. It is hidden on Text forms and applies
 * only in design user mode, with FormType as its one dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers;
internal sealed class FORMATTEnabledResolver : FORMATTResourceResolverBase, IVisibleResolver, IApplyResolver
{
    private static string[] m_dependencies = { "FormType" };

    public bool IsVisible(IPropertyBag propertyBag)
    {
        if (TypedCompare(propertyBag, "FormType", "Text") == 0)
            return false;
        
        return true;
    }

    public bool IsApplicable(IPropertyBag propertyBag)
    {
        // Most resolvers here apply at runtime; this one applies only when the context UserMode is
        // DESIGN.
        if (TypedCompareFromContext(propertyBag, "UserMode", (int)CatgUserMode.DESIGN) == 0)
            return true;
        return false;
    }

    public string[] GetDependencies()
    {
        return m_dependencies;
    }
}
