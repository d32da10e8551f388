// Written from its callers: 742's resolver factories create it by name ("MICmpxFlowRuleDeclarationDescriptionDefaultResolver, Jalnora.Aldanix.Common") for the default of the text of PWFTaskMICpxFlowRule.
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The text of "PWFTaskMICpxFlowRule" by default.
	/// </summary>
	public class MICmpxFlowRuleDeclarationDescriptionDefaultResolver : DeclarationTextDefaultResolver
	{
		protected override string GetDeclarationPropertyName()
		{
			return "PWFTaskMICpxFlowRule";
		}
	}
}
