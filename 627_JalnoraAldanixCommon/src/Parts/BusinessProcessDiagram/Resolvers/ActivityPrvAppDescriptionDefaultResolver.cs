// Written from its callers: 742's resolver factories create it by name ("ActivityPrvAppDescriptionDefaultResolver, Jalnora.Aldanix.Common") for PWFTaskPreHTMLAppTxt (as IntActivityDeclDescriptionDefaultResolver is for PWFTaskHTMLAppTxt).
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// Supplies the diagram's own "PWFTaskPreHTMLAppTxt" value as this property's default.
	/// </summary>
	public class ActivityPrvAppDescriptionDefaultResolver : BaseAppDeclarationDescriptionDefaultResolver
	{
		protected override string GetPropertyName()
		{
			return "PWFTaskPreHTMLAppTxt";
		}
	}
}
