namespace Elderen.Packages.BotGenerator.Helpers
{
	internal class TelegramGenerationHelpers
	{
		//DynamicForm properties for dinamic SDT. MAKE SURE TO CORRECTLY UPDATE THEM!
		public const string TelegramToken = "TelegramToken";
	}
}
