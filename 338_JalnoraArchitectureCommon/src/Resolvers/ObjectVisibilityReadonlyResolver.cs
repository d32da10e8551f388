/*
 * Keeps its property read-only whatever the bag contains, and returns null for dependency names.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Resolvers
{
    class ObjectVisibilityReadonlyResolver : IReadOnlyResolver
    {
        public bool IsReadOnly(IPropertyBag properties)
        {
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
