/*
 * Supplies the string rule parser to the shared validation logic.
 */
namespace Jalnora.Aldanix.Parser.Resolvers.Handlers
{
    public class StringRuleValidResolver : RuleValidResolver
    {
        protected override AbstractParser CreateParser()
        {
            return new StringRuleParser();
        }
    }
}
