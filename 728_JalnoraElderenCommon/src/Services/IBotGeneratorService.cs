namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// The bot generator service (CalroRaServices.BotGenerator, registered under
	/// CalroRaServicesGuid.SBotGeneratorService): generates conversational bots and their
	/// instances. Its members are written from their callers (471's commands; 249's
	/// BotGeneratorService implements them).
	/// </summary>
	public interface IBotGeneratorService
	{
		/// <summary>Generates the bot of the instance obj in model; forceGeneration generates it even when up to date.</summary>
		bool Generate(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Architecture.Common.Objects.KBObject obj, bool forceGeneration = false);
		/// <summary>Generates the configuration of the bot of the instance obj (382's build process, before each build).</summary>
		void GenerateConfig(Jalnora.Architecture.Common.Objects.KBObject obj);
		System.Threading.Tasks.Task<bool> GenerateAsync(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Architecture.Common.Objects.KBObject obj, bool forceGeneration = false);
		/// <summary>Synchronizes the bot of the instance obj (as 249's BotGeneratorService does; 565's GenerateChatbot task calls it).</summary>
		System.Threading.Tasks.Task<bool> SynchronizeAsync(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Architecture.Common.Objects.KBObject obj);
		/// <summary>Sets a property of the instance from its text (as 249's BotGeneratorService does; 565's SetConversationalFlowsProperty task calls it).</summary>
		bool SetPropertyValue(Jalnora.Architecture.Common.Objects.KBObject instance, string propertyName, string propertyValue);
	}
}
