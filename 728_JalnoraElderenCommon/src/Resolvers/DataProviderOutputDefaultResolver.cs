/*
 * Always returns true with a null value, so the default resolves to null, and declares no
 * dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class DataProviderOutputDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = null;
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
