// Written from its callers: 742's resolver factories create it by name ("BatchActivityDeclDescriptionDefaultResolver, Jalnora.Aldanix.Common") for PWFTaskBatchPrcTxt (as IntActivityDeclDescriptionDefaultResolver is for PWFTaskHTMLAppTxt).
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// Supplies the diagram's own "PWFTaskBatchPrcTxt" value as this property's default.
	/// </summary>
	public class BatchActivityDeclDescriptionDefaultResolver : BaseAppDeclarationDescriptionDefaultResolver
	{
		protected override string GetPropertyName()
		{
			return "PWFTaskBatchPrcTxt";
		}
	}
}
