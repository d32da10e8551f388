/*
 * Checks newly assigned mathematical rules by parsing them with the math-rule parser.
 */
namespace Jalnora.Aldanix.Parser.Resolvers.Handlers
{
	public class MathematicalRuleAfterSetHandler : RuleAfterSetHandler
	{
		protected override AbstractParser CreateParser()
		{
			return new MathRuleParser();
		}
	}
}
