/*
 * A method description that adds an integer condition type and a flag for condition support.
 */
using Jalnora.Architecture.Datatypes;

namespace Jalnora.Architecture.Language.Datatypes
{
    public interface IRuleDefinitionInfo :
        IMethodInfo
    {
        int ConditionType { get; }
        bool SupportsCondition { get; }
    }//RuleDefinitionInfo
}
