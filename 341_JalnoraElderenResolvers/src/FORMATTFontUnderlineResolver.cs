/*
 * Governs the underline font flag, with no default. It is hidden only for RECTANGLE controls,
 * applies only in design user mode, and is tied to ControlType alone.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers;

internal sealed class FORMATTFontUnderlineResolver : FORMATTResourceResolverBase, IVisibleResolver, IApplyResolver
{
    private static string[] m_dependencies = { "ControlType" };

    public bool IsVisible(IPropertyBag propertyBag)
    {
        // Only the rectangle check can hide underline. No form-type or attribute-type test is
        // made.
        if (TypedCompare(propertyBag, "ControlType", (int)CatgControlType.RECTANGLE) == 0)
        {
            return false;
        }
        return true;
    }

    public bool IsApplicable(IPropertyBag propertyBag)
    {
        if (TypedCompareFromContext(propertyBag, "UserMode", (int)CatgUserMode.DESIGN) == 0)
            return true;
        return false;
    }

    public string[] GetDependencies()
    {
        return m_dependencies;
    }
}
