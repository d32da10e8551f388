// Written from its callers: 742's resolver factories create it by name ("ActivityDocsDescriptionDefaultResolver, Jalnora.Aldanix.Common") for the default of the text of PWFTaskDocuments.
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The text of "PWFTaskDocuments" by default.
	/// </summary>
	public class ActivityDocsDescriptionDefaultResolver : DeclarationTextDefaultResolver
	{
		protected override string GetDeclarationPropertyName()
		{
			return "PWFTaskDocuments";
		}
	}
}
