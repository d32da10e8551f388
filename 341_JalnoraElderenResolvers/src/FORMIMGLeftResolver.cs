/*
 * Supplies a constant default left position of 10 for an image control; nothing else is consulted,
 * so dependencies are null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMIMGLeftResolver : FORMIMGResourceResolverBase, IDefaultResolver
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
