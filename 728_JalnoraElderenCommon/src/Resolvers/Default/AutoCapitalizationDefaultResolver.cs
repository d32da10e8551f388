/*
 * Resolves the auto-capitalization default. It is "None" when EditAutocomplete or InputType is
 * explicitly set to a non-zero value; otherwise the value is inherited through
 * ResolverHelper.GetAttControlParentValue.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
    class AutoCapitalizationDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Each property counts only if it was explicitly set, so a default value never
            // triggers "None", even when that value is non-zero.
            if ((!properties.IsPropertyDefault("EditAutocomplete") && properties.GetPropertyValue<int>("EditAutocomplete") != 0)
                || (!properties.IsPropertyDefault("InputType") && properties.GetPropertyValue<int>("InputType") != 0))
            {
                value = "None";
                return true;
            }

            return ResolverHelper.GetAttControlParentValue(properties, "AutoCapitalization", out value);
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
