// Written from its callers: 742's resolver factories create it by name ("ConditionEventRuleDeclarationDescriptionDefaultResolver, Jalnora.Aldanix.Common") for the default of the text of PWFEventCndRule.
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The text of "PWFEventCndRule" by default.
	/// </summary>
	public class ConditionEventRuleDeclarationDescriptionDefaultResolver : DeclarationTextDefaultResolver
	{
		protected override string GetDeclarationPropertyName()
		{
			return "PWFEventCndRule";
		}
	}
}
