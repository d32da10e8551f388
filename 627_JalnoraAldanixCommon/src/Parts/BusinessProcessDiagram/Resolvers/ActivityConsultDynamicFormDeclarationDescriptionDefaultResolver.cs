// Written from its callers: 742's resolver factories create it by name ("ActivityConsultDynamicFormDeclarationDescriptionDefaultResolver, Jalnora.Aldanix.Common") for the default of the text of PWFTaskDynFormConsult.
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The text of "PWFTaskDynFormConsult" by default.
	/// </summary>
	public class ActivityConsultDynamicFormDeclarationDescriptionDefaultResolver : DeclarationTextDefaultResolver
	{
		protected override string GetDeclarationPropertyName()
		{
			return "PWFTaskDynFormConsult";
		}
	}
}
