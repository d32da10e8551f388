/*
 * Two resolvers default password-related flags from the matching value on an attribute or control
 * parent, falling back to false.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class IsPasswordDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Both resolvers always report success: the default is the parent's value when one is
            // found, otherwise false.
            if(ResolverHelper.GetAttControlParentValue(properties, "IsPassword", out value))
                return true;

            value = false;
            return true;
        }
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Works the same way as IsPasswordDefaultResolver, but reads the idEnableShowPasswordHint
    /// value from the parent.
    /// </summary>
    public class EnableShowPasswordDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            if (ResolverHelper.GetAttControlParentValue(properties, "idEnableShowPasswordHint", out value))
                return true;

            value = false;
            return true;
        }
        public string[] GetDependencies()
        {
            return null;
        }
    }

}
