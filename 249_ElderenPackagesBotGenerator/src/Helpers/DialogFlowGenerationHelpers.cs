/*
 * Holds Dialogflow template file names, fixed names and suffixes. Two helpers build follow-up
 * context names and folder names by appending a fixed suffix to the given name.
 */
namespace Elderen.Packages.BotGenerator.Helpers
{
    class DialogFlowGenerationHelpers
    {
        public const string EntityStg = "Entity.stg";
        public const string IntentStg = "Intent.stg";
        public const string FallbackIntentStg = "FallbackIntent.stg";
        public const string AgentStg = "Agent.stg";
        public const string FallbackIntentName = "DefaultFallback";
        public const string AgentFileName = "agent";
        public const string GXContext = "GXContext";
        /// <summary>
        /// Built from GXContext at compile time, which gives #GXContext. as the prefix for context
        /// references.
        /// </summary>
        public const string GXContextReference = "#" + GXContext + ".";
        public const string GXAction = "GXAction";
        public const string OKSuffix = "_OK";
        public const string TextSuffix = ".text";
        public const string EventSuffix = "event";
        public const string ProviderName = "Dialogflow";

        public static string GetFollowUpContext(string intentName)
        {
            // For example, an intent named Order gives Order-followUp.
            return intentName + "-followUp";
        }

        public static string FolderSuffix(string instanceName)
        {
            return instanceName + "Chatbot";
        }

    }
}
