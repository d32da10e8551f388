/*
 * Gives the Left position a fixed default of 10. It declares no dependencies, returning null
 * rather than an empty array.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers;
internal sealed class FORMATTLeftResolver : FORMATTResourceResolverBase, IDefaultResolver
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
