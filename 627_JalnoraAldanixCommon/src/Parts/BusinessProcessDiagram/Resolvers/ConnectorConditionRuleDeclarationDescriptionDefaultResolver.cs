// Written from its callers: 742's resolver factories create it by name ("ConnectorConditionRuleDeclarationDescriptionDefaultResolver, Jalnora.Aldanix.Common") for the default of the text of PWFSeqConnCndRule.
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The text of "PWFSeqConnCndRule" by default.
	/// </summary>
	public class ConnectorConditionRuleDeclarationDescriptionDefaultResolver : DeclarationTextDefaultResolver
	{
		protected override string GetDeclarationPropertyName()
		{
			return "PWFSeqConnCndRule";
		}
	}
}
