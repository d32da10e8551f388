// Written from its callers: 742's resolver factories create it by name ("ISO8601PeriodDescriptionDefaultResolver, Jalnora.Aldanix.Common") for the default of the text of PWFTimerDuration.
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The text of "PWFTimerDuration" by default.
	/// </summary>
	public class ISO8601PeriodDescriptionDefaultResolver : DeclarationTextDefaultResolver
	{
		protected override string GetDeclarationPropertyName()
		{
			return "PWFTimerDuration";
		}
	}
}
