// Written from its callers: 742's resolver factories create it by name ("ActivityQryAppDescriptionDefaultResolver, Jalnora.Aldanix.Common") for PWFTaskCnsHTMLAppTxt (as IntActivityDeclDescriptionDefaultResolver is for PWFTaskHTMLAppTxt).
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// Supplies the diagram's own "PWFTaskCnsHTMLAppTxt" value as this property's default.
	/// </summary>
	public class ActivityQryAppDescriptionDefaultResolver : BaseAppDeclarationDescriptionDefaultResolver
	{
		protected override string GetPropertyName()
		{
			return "PWFTaskCnsHTMLAppTxt";
		}
	}
}
