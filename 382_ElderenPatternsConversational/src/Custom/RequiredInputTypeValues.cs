/*
 * Lists the required-input choices per provider; Always and Never are always offered, and
 * Condition is offered only for Watson.
 */
using System.Collections.Generic;

namespace Elderen.Patterns.Conversational.Custom
{
    public enum RequiredInputValues
    {
        Always,
        Never,
        Condition
    }
    internal class RequiredInputTypeValues
    {
        public static List<string> GetValues(string provider)
        {
            List<string> values = new List<string>();

            values.Add(RequiredInputValues.Always.ToString());
            values.Add(RequiredInputValues.Never.ToString());

            // String.Equals is ordinal and case-sensitive here, and a null provider throws
            // NullReferenceException.
            if (provider.Equals(Helpers.Providers.Watson))
            {
                values.Add(RequiredInputValues.Condition.ToString());
            }
            return values;

        }
    }
}
