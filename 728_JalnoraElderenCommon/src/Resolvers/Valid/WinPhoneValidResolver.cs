/*
 * Rejects every value for this property, whatever the bag or the value, and declares no
 * dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers.Values;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
    public class WinPhoneValidResolver : IValidResolver
    {
        #region IValidResolver Members

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
