/*
 * Derives the default Android binary version code from the idAPPAndroidVersionCode string by
 * removing its dots and parsing the result.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers.Valid;
namespace Jalnora.Elderen.Common.Resolvers.Default
{
    public class AndroidBinaryVersionCodeDefaultResolver : IDefaultResolver
    {
        private const string PROPERTY_VERSION_CODE = "idAPPAndroidVersionCode";
        private const int DEFAULT_VERSION_CODE = 10;
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            bool isInt = GetBinaryVersionCode(properties.GetPropertyValue<string>(PROPERTY_VERSION_CODE), out int versionCode);

            value = isInt ? versionCode : DEFAULT_VERSION_CODE;

            // Reports a default as found whenever the dotless string parses, even if the range
            // check replaced the parsed number with 10.
            return isInt;
        }

        public string[] GetDependencies()
        {
            return null;
        }

        /// <summary>
        /// "1.2.3" becomes 123. A parsed number outside 1 to MAX_VERSION, such as "0", falls back
        /// to 10 but still returns true. Only unparsable text such as "abc" returns false, also
        /// with 10.
        /// </summary>
        private static bool GetBinaryVersionCode(string versionString, out int binaryVersionCode)
        {
            var isInt = int.TryParse(versionString.Replace(".", ""), out int tempVersionCode);

            if(isInt && tempVersionCode > 0 && tempVersionCode <= AndroidBinaryVersionCodeValidResolver.MAX_VERSION)
            {
                binaryVersionCode = tempVersionCode;
                return isInt;
            }

            binaryVersionCode = DEFAULT_VERSION_CODE;
            return isInt;
        }
    }
}
