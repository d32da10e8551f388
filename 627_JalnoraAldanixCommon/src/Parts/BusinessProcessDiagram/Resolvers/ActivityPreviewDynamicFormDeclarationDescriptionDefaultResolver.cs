// Written from its callers: 742's resolver factories create it by name ("ActivityPreviewDynamicFormDeclarationDescriptionDefaultResolver, Jalnora.Aldanix.Common") for the default of the text of PWFTaskDynFormPreview.
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The text of "PWFTaskDynFormPreview" by default.
	/// </summary>
	public class ActivityPreviewDynamicFormDeclarationDescriptionDefaultResolver : DeclarationTextDefaultResolver
	{
		protected override string GetDeclarationPropertyName()
		{
			return "PWFTaskDynFormPreview";
		}
	}
}
