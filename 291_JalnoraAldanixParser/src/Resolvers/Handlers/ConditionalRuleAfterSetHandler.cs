/*
 * Checks newly assigned conditional rules by parsing them with the conditional-rule parser.
 */
namespace Jalnora.Aldanix.Parser.Resolvers.Handlers
{
	public class ConditionalRuleAfterSetHandler : RuleAfterSetHandler
	{
		protected override AbstractParser CreateParser()
		{
			return new ConditionalRuleParser();
		}
	}
}
