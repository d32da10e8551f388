/*
 * This internal resolver keeps its property read-only in every case, without reading the bag or
 * declaring dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Resolvers
{    
    internal class ModuleRootPropertyReadOnlyResolver : IReadOnlyResolver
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
