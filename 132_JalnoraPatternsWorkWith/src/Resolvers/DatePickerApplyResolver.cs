/*
 * Reports applicability only when the element resolves to a transaction attribute typed DATE or
 * DATETIME.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Patterns.WorkWith.Resolvers
{
    public class DatePickerApplyResolver : IResolver, IApplyResolver
    {
        public bool IsApplicable(IPropertyBag properties)
        {
            Attribute att = ResolverUtils.GetTransactionAttribute(properties);
            // No matching attribute, or any other type, gives false.
            return (att != null) && (att.Type == eDBType.DATE || att.Type == eDBType.DATETIME);
        }

        public string[] GetDependencies() { return null; }
    }
}
