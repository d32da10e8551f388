/*
 * Resolves ReadOnly from a single lock condition, repeated in GetDefaultValue, IsReadOnly and
 * IsValid. The condition holds for an attribute on a Table object, for an invisible control, or
 * for a CODIGOMCTB attribute that is not an attribute on an undefined object class. When it holds,
 * the default is true, the property cannot be edited, and false is rejected. The property is
 * hidden on Text forms, for variables on undefined object classes, and for layout controls, and it
 * applies only at runtime.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers;
internal sealed class FORMATTReadOnlyResolver : FORMATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver, IApplyResolver
{
    private static string[] m_dependencies = { "FormType", "isAttribute", "visible", "AttType", "isVariable", "ControlType" };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
        // && binds tighter than ||, which gives three alternatives. Example: isAttribute true with
        // GxObjClass Table gives true. AttType CODIGOMCTB with isAttribute true and GxObjClass
        // Undefined matches none of the three and falls through to false with return false, unless
        // visible is false.
        if (TypedCompare(propertyBag, "isAttribute", true) == 0 && TypedCompareFromContext(propertyBag, "GxObjClass", (int)ePropertiesContextObjType.Table) == 0 ||
               (TypedCompare(propertyBag, "visible", false) == 0) ||
               (TypedCompare(propertyBag, "AttType", (int)CatgAttType.CODIGOMCTB) == 0 && (TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.IS_ATTRIBUTE, true) != 0 || TypedCompareFromContext(propertyBag, "GxObjClass", (int)ePropertiesContextObjType.Undefined) != 0))
            )
        {
            value = true;
            return true;
        }
        value = false;
        return false;
    }

    public bool IsReadOnly(IPropertyBag propertyBag)
    {
        // This is the same condition as the default and as IsValid. All three copies must stay
        // identical, or a locked control could default to true yet be editable, or be given a
        // value it then rejects.
        if (TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.IS_ATTRIBUTE, true) == 0 && TypedCompareFromContext(propertyBag, "GxObjClass", (int)ePropertiesContextObjType.Table) == 0 ||
               (TypedCompare(propertyBag, "visible", false) == 0) ||
               (TypedCompare(propertyBag, "AttType", (int)CatgAttType.CODIGOMCTB) == 0 && (TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.IS_ATTRIBUTE, true) != 0 || TypedCompareFromContext(propertyBag, "GxObjClass", (int)ePropertiesContextObjType.Undefined) != 0))
            )
            return true;

        return false;
    }

    public bool IsVisible(IPropertyBag propertyBag)
    {
        if (TypedCompare(propertyBag, "FormType", "Text") == 0)
            return false;
        // A variable on an undefined object class hides the property. So does the CODIGOMCTB case
        // that locks the value, and so does a LAYOUT control.
        if(TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.IS_VARIABLE, true) == 0 && TypedCompareFromContext(propertyBag, "GxObjClass", (int)ePropertiesContextObjType.Undefined) == 0 || 
            (TypedCompare(propertyBag, "AttType", (int)CatgAttType.CODIGOMCTB) == 0 && (TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.IS_ATTRIBUTE, true) != 0 || TypedCompareFromContext(propertyBag, "GxObjClass", (int)ePropertiesContextObjType.Undefined) != 0)) ||
            TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.CONTROL_TYPE, (int)CatgControlType.LAYOUT) == 0)
        {
            return false;
        }
        return true;
    }

    public bool IsValid(IPropertyBag propertyBag, object value)
    {
        // Only false can be rejected, and only under the lock condition. True is valid in every
        // case, which matches the forced default.
        if (TypedCompare(propertyBag,value, false) == 0)
        {
            if (TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.IS_ATTRIBUTE, true) == 0 && TypedCompareFromContext(propertyBag, "GxObjClass", (int)ePropertiesContextObjType.Table) == 0 ||
           (TypedCompare(propertyBag, "visible", false) == 0) ||
           (TypedCompare(propertyBag, "AttType", (int)CatgAttType.CODIGOMCTB) == 0 && (TypedCompare(propertyBag, BeldeLiaUtils.PropertiesNames.IS_ATTRIBUTE, true) != 0 || TypedCompareFromContext(propertyBag, "GxObjClass", (int)ePropertiesContextObjType.Undefined) != 0))
        )
            {
                return false;
            }
        }

        return true;
    }

    public bool IsApplicable(IPropertyBag propertyBag)
    {
        // This one check covers every form type. A Text form still applies the property at runtime
        // but hides it.
        if (TypedCompareFromContext(propertyBag, "UserMode", (int)CatgUserMode.RUNTIME) == 0)
            return true;
        return false;
    }

    public string[] GetDependencies()
    {
        return m_dependencies;
    }
}
