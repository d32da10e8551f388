/*
 * Offers one choice, user_flip labelled User Flip. Both lookups ignore their argument, so any name
 * maps to user_flip and any value to User Flip.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Values
{
    public class SDUserTransitionsValuesResolver : IValuesResolver
    {
        public IEnumerable<ValuesItem> GetValues(IPropertyBag properties)
        {
            yield return new ValuesItem("user_flip", "User Flip");
        }

        public object GetValueFromName(string name)
        {
            return "user_flip";
        }

        public string GetNameFromValue(object value)
        {
            return "User Flip";
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
    }
}
