// Written from its callers: 742's resolver factories create it by name ("LapseExpressionRuleDeclarationDescriptionDefaultResolver, Jalnora.Aldanix.Common") for the default of the text of PWFEventTimerLapseExprRule.
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The text of "PWFEventTimerLapseExprRule" by default.
	/// </summary>
	public class LapseExpressionRuleDeclarationDescriptionDefaultResolver : DeclarationTextDefaultResolver
	{
		protected override string GetDeclarationPropertyName()
		{
			return "PWFEventTimerLapseExprRule";
		}
	}
}
