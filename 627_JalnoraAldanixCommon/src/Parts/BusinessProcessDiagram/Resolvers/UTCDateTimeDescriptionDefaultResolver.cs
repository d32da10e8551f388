// Written from its callers: 742's resolver factories create it by name ("UTCDateTimeDescriptionDefaultResolver, Jalnora.Aldanix.Common") for the default of the text of PWFTimerDate.
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The text of "PWFTimerDate" by default.
	/// </summary>
	public class UTCDateTimeDescriptionDefaultResolver : DeclarationTextDefaultResolver
	{
		protected override string GetDeclarationPropertyName()
		{
			return "PWFTimerDate";
		}
	}
}
