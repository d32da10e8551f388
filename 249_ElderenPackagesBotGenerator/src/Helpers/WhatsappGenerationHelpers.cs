namespace Elderen.Packages.BotGenerator.Helpers
{
	internal class WhatsappGenerationHelpers
	{
		//DynamicForm properties for dinamic SDT. MAKE SURE TO CORRECTLY UPDATE THEM!
		public const string WhatsappToken = "WhatsappToken";

		// Webhook Properties
		public const string WhatsappWebhookToken = "WhatsappWebhookToken";
	}
}
