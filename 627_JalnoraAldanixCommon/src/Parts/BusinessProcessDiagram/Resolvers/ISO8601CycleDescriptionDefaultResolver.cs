// Written from its callers: 742's resolver factories create it by name ("ISO8601CycleDescriptionDefaultResolver, Jalnora.Aldanix.Common") for the default of the text of PWFTimerCycle.
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The text of "PWFTimerCycle" by default.
	/// </summary>
	public class ISO8601CycleDescriptionDefaultResolver : DeclarationTextDefaultResolver
	{
		protected override string GetDeclarationPropertyName()
		{
			return "PWFTimerCycle";
		}
	}
}
