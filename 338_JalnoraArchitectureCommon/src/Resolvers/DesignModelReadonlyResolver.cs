/*
 * Reports every property bag as read-only and returns null for dependencies, so the answer never
 * varies with other property values.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Resolvers
{
    public class DesignModelReadonlyResolver : IReadOnlyResolver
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
