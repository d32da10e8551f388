/*
 * Resolves the text color for forms that are not Text. The default is the system WindowText color,
 * which ColorConverter turns into a Color object. Visibility follows the same attribute-type and
 * abstract-layout rules as the back color resolver, and the property is applied whenever FormType
 * is not Text. Its dependencies are AttID, AttType and FormType.
 */
using System.Drawing;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers;
internal sealed class FORMATTForeColorResolver : FORMATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
{
    private static string[] m_dependencies = { "AttID", "AttType", "FormType" };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
        // ConvertFromInvariantString parses the name with the invariant culture, so the parsed
        // color does not depend on the current locale.
        value = new ColorConverter().ConvertFromInvariantString("WindowText");
        return true;
    }

    public bool IsVisible(IPropertyBag propertyBag)
    {
        // The checks run in order, and the first match hides the property. Only an AttType outside
        // every listed type, on a control that is not an abstract layout control at runtime,
        // reaches the final true.
        if (TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.ATT_TYPE, (int)CatgAttType.CODIGOMCTB)==0 ||
            TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.ATT_TYPE, (int)CatgAttType.BOOLEAN)==0)
        {
            return false;
        }

        // Both context values must match. An abstract layout control outside runtime user mode
        // still shows the text color.
        if ((TypedCompareFromContext(propertyBag, "IsAbstractLayoutControl", true) == 0)
            && (TypedCompareFromContext(propertyBag, "UserMode", (int)CatgUserMode.RUNTIME)==0))
            return false;
        if (TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.ATT_TYPE, (int)CatgAttType.BSTATUS) == 0)
        {
            return false;
        }
        if (TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.ATT_TYPE, (int)CatgAttType.BSTATUSDATE) == 0)
        {
            return false;
        }
        if(TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.ATT_TYPE, (int)CatgAttType.BPARMBOOLEAN) == 0 ||
            TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.ATT_TYPE, (int)CatgAttType.BPARMNUMERIC) == 0 ||
            TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.ATT_TYPE, (int)CatgAttType.BPARMDATE) == 0 ||
            TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.ATT_TYPE, (int)CatgAttType.BPARMTIME) == 0)
        {
            return false;
        }

        return true;
    }

    public bool IsApplicable(IPropertyBag propertyBag)
    {
        // Text forms are left to the separate text fore color resolver.
        if (TypedCompare(propertyBag, "FormType", "Text") != 0)
            return true;
        return false;
    }

    public string[] GetDependencies()
    {
        return m_dependencies;
    }
}
