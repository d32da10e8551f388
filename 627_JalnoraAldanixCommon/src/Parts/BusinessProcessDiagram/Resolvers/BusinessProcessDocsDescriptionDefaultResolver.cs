// Written from its callers: 742's resolver factories create it by name ("BusinessProcessDocsDescriptionDefaultResolver, Jalnora.Aldanix.Common") for the default of the text of PWFPrcDocuments.
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The text of "PWFPrcDocuments" by default.
	/// </summary>
	public class BusinessProcessDocsDescriptionDefaultResolver : DeclarationTextDefaultResolver
	{
		protected override string GetDeclarationPropertyName()
		{
			return "PWFPrcDocuments";
		}
	}
}
