/*
 * This sealed apply resolver treats its property as applicable for every property bag and declares
 * no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Resolvers
{
    public sealed class ModuleResourcesApplyResolver : IApplyResolver
    {
        public bool IsApplicable(IPropertyBag properties)
        {
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
