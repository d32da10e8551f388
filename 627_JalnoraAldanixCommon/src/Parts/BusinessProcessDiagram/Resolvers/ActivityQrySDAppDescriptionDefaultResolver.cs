// Written from its callers: 742's resolver factories create it by name ("ActivityQrySDAppDescriptionDefaultResolver, Jalnora.Aldanix.Common") for PWFTaskCnsSDAppTxt (as IntActivityDeclDescriptionDefaultResolver is for PWFTaskHTMLAppTxt).
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// Supplies the diagram's own "PWFTaskCnsSDAppTxt" value as this property's default.
	/// </summary>
	public class ActivityQrySDAppDescriptionDefaultResolver : BaseAppDeclarationDescriptionDefaultResolver
	{
		protected override string GetPropertyName()
		{
			return "PWFTaskCnsSDAppTxt";
		}
	}
}
