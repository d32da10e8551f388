// Written from its callers: 742's resolver factories create it by name ("SubjectRuleDeclarationDescriptionDefaultResolver, Jalnora.Aldanix.Common") for the default of the text of PWFTaskSbjRule.
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The text of "PWFTaskSbjRule" by default.
	/// </summary>
	public class SubjectRuleDeclarationDescriptionDefaultResolver : DeclarationTextDefaultResolver
	{
		protected override string GetDeclarationPropertyName()
		{
			return "PWFTaskSbjRule";
		}
	}
}
