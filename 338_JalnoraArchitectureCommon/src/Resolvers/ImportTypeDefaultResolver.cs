/*
 * Gives its property a null default and returns true, so the null counts as a produced default
 * rather than a missing one.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Architecture.Common.Resolvers
{
    public class ImportTypeDefaultResolver : IDefaultResolver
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
