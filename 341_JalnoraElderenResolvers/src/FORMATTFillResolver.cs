/*
 * Resolves the Fill property from the control type, the attribute type and the form type. CHECK
 * controls default to false. It is hidden for the same attribute types that hide the color
 * properties, and it applies only at runtime on forms that are not Text. The dependencies list
 * AttID, AttType, FormType and ControlType.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers;
internal sealed class FORMATTFillResolver : FORMATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
{
    private static string[] m_dependencies = { "AttID", "AttType", "FormType", "ControlType" };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
        // Example: ControlType CHECK gives value false with return true. Any other control gives
        // value true with return false.
        if (TypedCompare(propertyBag, "ControlType", (int)CatgControlType.CHECK) == 0)
        {
            value = false;
            return true;
        }
        else
        {
            value = true;
            return false;
        }
    }

    public bool IsVisible(IPropertyBag propertyBag)
    {
        // These are the same attribute-type checks the back and fore color resolvers use, but
        // without their abstract layout control test. Abstract layout controls at runtime can
        // therefore still see Fill.
        if (TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.ATT_TYPE, (int)CatgAttType.CODIGOMCTB)==0 || 
            TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.ATT_TYPE, (int)CatgAttType.BOOLEAN)==0)
        {
            return false;
        }

        if (TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.ATT_TYPE, (int)CatgAttType.BSTATUS) == 0)
        {
            return false;
        }
        if (TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.ATT_TYPE, (int)CatgAttType.BSTATUSDATE) == 0)
        {
            return false;
        }
        if (TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.ATT_TYPE, (int)CatgAttType.BPARMBOOLEAN) == 0 ||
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
        // Both conditions are required. Runtime user mode on a Text form does not apply Fill, and
        // neither does a form outside runtime.
        if (TypedCompareFromContext(propertyBag, "UserMode", (int)CatgUserMode.RUNTIME) == 0 &&
            TypedCompare(propertyBag, "FormType", "Text") != 0)
            return true;
        return false;
    }

    public string[] GetDependencies()
    {
        return m_dependencies;
    }
}
