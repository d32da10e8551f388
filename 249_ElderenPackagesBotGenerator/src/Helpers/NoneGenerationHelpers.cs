/*
 * Builds module and definition names from a bot name, e.g. "Sales" gives "SalesChatbot" and
 * "SalesChatbot.ChatbotDefinition", and holds related definition names.
 */
namespace Elderen.Packages.BotGenerator.Helpers
{
	internal class NoneGenerationHelpers
	{
		static public string TargetModule(string name)
		{
			return name + "Chatbot";
		}

		static public string ChatbotDefinition(string name)
		{
			return name + $"Chatbot.{GenericChatbotDefinition}";
		}

		public const string CustomChatbotDefinition = "CustomChatbotDefinition";
		public const string GenericChatbotDefinition = "ChatbotDefinition";
		public const string DynamicChatbotDefinition = "DynamicChatbotDefinition";
		public const string BaseModule = "BaseModule";
	}
}
