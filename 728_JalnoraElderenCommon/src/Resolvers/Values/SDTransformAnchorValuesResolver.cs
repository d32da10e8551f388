/*
 * Offers no predefined values and maps names and values to themselves, so any typed string is kept
 * as is. Non-string values have no name, and several values may be chosen together.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Values
{
    public class SDTransformAnchorValuesResolver : IValuesResolver
    {
        public IEnumerable<ValuesItem> GetValues(IPropertyBag properties)
        {
            yield break;
        }

        public object GetValueFromName(string name)
        {
            return name;
        }

        public string GetNameFromValue(object value)
        {
            return value as string;
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return true;
        }
    }
}
