/*
 * Holds provider names as constants; the required-input choices compare against Watson.
 */
namespace Elderen.Patterns.Conversational.Helpers
{
    public class Providers
    {
        public const string Watson = "Watson";
        public const string Dialogflow = "Dialogflow";
        public const string None = "None";
    }
}
