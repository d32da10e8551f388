/*
 * Checks newly assigned string rules by parsing them with the string-rule parser.
 */
namespace Jalnora.Aldanix.Parser.Resolvers.Handlers
{
	public class StringRuleAfterSetHandler : RuleAfterSetHandler
	{
		protected override AbstractParser CreateParser()
		{
			return new StringRuleParser();
		}
	}
}
