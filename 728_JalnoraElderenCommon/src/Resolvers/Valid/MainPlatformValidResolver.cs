/*
 * Checks a chosen main platform. Null is accepted. Otherwise the matching platform's
 * EnabledPropertyCheck names a boolean property in the bag, and that property must be true.
 */
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers.Values;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
    public class MainPlatformValidResolver : IValidResolver
    {
        #region IValidResolver Members

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (value == null)
                return true;

            // An unknown platform id, or an empty property name, makes the value invalid.
            var platformKeys = MainPlatformValuesResolver.Platforms.FirstOrDefault(pd => Equals(pd.Id, value))?.EnabledPropertyCheck;
            if (string.IsNullOrEmpty(platformKeys))
                return false;

            return propertyBag.GetPropertyValue<bool>(platformKeys);
        }

        public string[] GetDependencies() => null;

        #endregion
    }
}
