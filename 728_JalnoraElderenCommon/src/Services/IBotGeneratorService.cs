namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// The bot generator service (CalroRaServices.BotGenerator, registered under
	/// CalroRaServicesGuid.SBotGeneratorService): generates conversational bots and their
	/// instances. Nothing in this build calls its members; the package that implements it gives
	/// them.
	/// </summary>
	public interface IBotGeneratorService
	{
	}
}
