/*
 * Resolves the border width. It defaults to 1, is shown only when BorderStyle is single, and is
 * applied on every form type except Text.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers;
internal sealed class FORMATTBorderWidthResolver: FORMATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
{
    private static string[] m_dependencies = { "BorderStyle", "FormType" };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
        value = 1;
        return true;
    }

    public bool IsVisible(IPropertyBag propertyBag)
    {
        // Any BorderStyle other than single hides the width, including none and 3D.
        if (TypedCompare(propertyBag, "BorderStyle", (int)CatgFormBorderStyle.FORMBORDERSTYLE_SINGLE) != 0)
            return false;
        return true;
    }

    public bool IsApplicable(IPropertyBag propertyBag)
    {
        if (TypedCompare(propertyBag, "FormType", "Text") != 0)
            return true;
        return false;
    }

    public string[] GetDependencies()
    {
        return m_dependencies;
    }
}
