/*
 * Provider name strings, each exposed as a static read-only property.
 */
namespace Elderen.Packages.BotGenerator.Helpers
{
    class Providers
    {
        public static string Watson => "Watson";
        public static string Dialogflow => "Dialogflow";
        public static string Lex => "Lex";
    }
}
