/*
 * Formats parameters and conditions for a specific conversational provider's syntax.
 */
namespace Elderen.Packages.BotGenerator.Helpers
{
    internal interface IConversationalFormat
    {
        string GetFormattedParameter(string parameter);
        string GetFormattedCondition(string condition);
    }

}
