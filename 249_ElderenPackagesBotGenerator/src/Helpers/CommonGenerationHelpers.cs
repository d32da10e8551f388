/*
 * Holds the shared Bot suffix constant for bot generation code.
 */
namespace Elderen.Packages.BotGenerator.Helpers
{
    internal class CommonGenerationHelpers
    {
        public const string BotSuffix = "Bot";
    }
}
