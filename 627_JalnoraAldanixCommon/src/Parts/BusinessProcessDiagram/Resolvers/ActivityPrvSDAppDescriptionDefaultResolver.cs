// Written from its callers: 742's resolver factories create it by name ("ActivityPrvSDAppDescriptionDefaultResolver, Jalnora.Aldanix.Common") for PWFTaskPreSDAppTxt (as IntActivityDeclDescriptionDefaultResolver is for PWFTaskHTMLAppTxt).
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// Supplies the diagram's own "PWFTaskPreSDAppTxt" value as this property's default.
	/// </summary>
	public class ActivityPrvSDAppDescriptionDefaultResolver : BaseAppDeclarationDescriptionDefaultResolver
	{
		protected override string GetPropertyName()
		{
			return "PWFTaskPreSDAppTxt";
		}
	}
}
