// Written from its callers: 742's factories make it by name for the conditional rules (conditions of connectors,
// events, loops); it checks them with the conditional rule parser, as ConditionalRuleAfterSetHandler does.
namespace Jalnora.Aldanix.Parser.Resolvers.Handlers
{
	public class ConditionalRuleValidResolver : RuleValidResolver
	{
		protected override AbstractParser CreateParser()
		{
			return new ConditionalRuleParser();
		}
	}
}
