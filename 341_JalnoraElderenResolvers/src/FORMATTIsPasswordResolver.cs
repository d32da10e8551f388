/*
 * Governs the password flag, with no default. It is hidden on Text forms and applies only to EDIT
 * controls, whatever the user mode.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers;
internal sealed class FORMATTIsPasswordResolver : FORMATTResourceResolverBase, IVisibleResolver, IApplyResolver
{
    private static string[] m_dependencies = { "FormType", "ControlType" };

    public bool IsVisible(IPropertyBag propertyBag)
    {
        if (TypedCompare(propertyBag, "FormType", "Text") == 0)
        {
            return false;
        }
        return true;
    }

    public bool IsApplicable(IPropertyBag propertyBag)
    {
        // Applicability ignores FormType. An EDIT control on a Text form still applies the flag,
        // but keeps it hidden.
        if (TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.CONTROL_TYPE, (int)CatgControlType.EDIT) == 0)
        {
            return true;
        }
        return false;
    }

    public string[] GetDependencies()
    {
        return m_dependencies;
    }
}
