/*
 * Accepts only boxed int values from 1 to MAX_VERSION. A string such as "10" fails, even though it
 * holds a number.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
    public class AndroidBinaryVersionCodeValidResolver : IValidResolver
    {
        /// <summary>
        /// Also the upper bound that AndroidBinaryVersionCodeDefaultResolver checks before using a
        /// parsed code.
        /// </summary>
        internal const int MAX_VERSION = 2100000000;
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if(value is not int)
            {
                return false;
            }

            return (int)value > 0 && (int)value <= MAX_VERSION;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
