/*
 * Defaults its property to the boxed boolean false for every bag, and returns true to report that
 * a default was produced.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Resolvers
{
    class ObjectVisibilityDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = false;
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
