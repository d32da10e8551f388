/*
 * Reports applicability when the element's caption names a selection variable in the owning
 * work-with instance.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.WorkWith.Resolvers
{
    public class DomainApplyResolver : IResolver, IApplyResolver
    {
        public bool IsApplicable(IPropertyBag properties)
        {
            return (ResolverUtils.GetVariable(properties) != null);
        }

        public string[] GetDependencies() { return null; }
    }
}
