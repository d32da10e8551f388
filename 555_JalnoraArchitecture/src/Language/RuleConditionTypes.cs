/*
 * Bit flags for the conditions a rule may carry; NoCondition is zero, meaning none.
 */
using System;

namespace Jalnora.Architecture.Language
{
    [Flags]
    public enum RuleConditionTypes
    {
        NoCondition = 0,
        SimpleCondition = 1,
        DimDefinition = 2,
        OnCondition = 4,
        ForCondition = 8,
        DefinedByCondition = 16,
    }
}
