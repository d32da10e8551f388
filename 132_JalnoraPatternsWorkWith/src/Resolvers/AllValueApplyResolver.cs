/*
 * Reports applicability only when the element resolves to a transaction attribute whose
 * ControlType property equals zero.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Patterns.WorkWith.Resolvers
{
    public class AllValueApplyResolver : IResolver, IApplyResolver
    {
        public bool IsApplicable(IPropertyBag properties)
        {
            Attribute att = ResolverUtils.GetTransactionAttribute(properties);
            // A missing attribute short-circuits to false before ControlType is read.
            return (att != null) && (att.GetPropertyValue<int>("ControlType") == 0);
        }

        public string[] GetDependencies() { return null; }
    }
}
