// Written from its callers: 742's resolver factories create it by name ("MIExprRuleDeclarationDescriptionDefaultResolver, Jalnora.Aldanix.Common") for the default of the text of PWFTaskMIRule.
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The text of "PWFTaskMIRule" by default.
	/// </summary>
	public class MIExprRuleDeclarationDescriptionDefaultResolver : DeclarationTextDefaultResolver
	{
		protected override string GetDeclarationPropertyName()
		{
			return "PWFTaskMIRule";
		}
	}
}
