/*
 * Combines two checks for one element: it is visible when its DatePicker property is true, and
 * applicable when it resolves to a DATE or DATETIME transaction attribute.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Patterns.WorkWith.Resolvers
{
    public class DisplayFlatPropertyResolvers : IResolver, IVisibleResolver, IApplyResolver
    {
        public bool IsVisible(IPropertyBag properties)
        {
            return properties.GetPropertyValue<bool>("DatePicker");
        }

        public string[] GetDependencies()
        {
            // Unlike the other resolvers here, which return null, this returns one dependency
            // name.
            return new string[] { "datePicker" };
        }

        public bool IsApplicable(IPropertyBag properties)
        {
            Attribute att = ResolverUtils.GetTransactionAttribute(properties);
            return (att != null) && (att.Type == eDBType.DATE || att.Type == eDBType.DATETIME);
        }
    }
}
