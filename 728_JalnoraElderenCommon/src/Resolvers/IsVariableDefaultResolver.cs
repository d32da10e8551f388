/*
 * Defaults the variable flag to the inverse of the attribute flag found by
 * IsAttributeDefaultResolver.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class IsVariableDefaultResolver : IsAttributeDefaultResolver
    {
        override public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            bool result = base.GetDefaultValue(properties, out value);
            // Only a bool is negated; when the base finds no reference, value stays null and the
            // base's false is returned.
            if(value != null && value is bool)
                value = ! ((bool)value);

            return result;
        }
    }
}
