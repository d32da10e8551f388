// Written from its callers: 742's resolver factories create it by name ("ActivityAppDynamicFormDeclarationDescriptionDefaultResolver, Jalnora.Aldanix.Common") for the default of the text of PWFTaskDynFormApp.
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The text of "PWFTaskDynFormApp" by default.
	/// </summary>
	public class ActivityAppDynamicFormDeclarationDescriptionDefaultResolver : DeclarationTextDefaultResolver
	{
		protected override string GetDeclarationPropertyName()
		{
			return "PWFTaskDynFormApp";
		}
	}
}
