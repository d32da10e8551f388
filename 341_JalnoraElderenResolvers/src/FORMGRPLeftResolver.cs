/*
 * Supplies a fixed default left offset of 10 for a group control, the same value the loader sets
 * as Left's DefaultValue.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMGRPLeftResolver : FORMGRPResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = 10;
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
