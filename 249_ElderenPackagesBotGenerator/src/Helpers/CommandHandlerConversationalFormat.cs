/*
 * Rewrites condition text so each &name becomes a CommonChatbots.GetCustomPropertyValue lookup on
 * &AnalyzeResponse; the ¤ placeholder shields that & while every other & is stripped.
 */
using Elderen.Packages.BotGenerator.GxBot;

namespace Elderen.Packages.BotGenerator.Helpers
{
	internal class CommandHandlerConversationalFormat : ConversationalFormat, IConversationalFormat
	{
		public string GetFormattedCondition(string condition)
		{
			// Example: "&age > 5" becomes "CommonChatbots.GetCustomPropertyValue(&AnalyzeResponse,
			// !\"age\") > 5".
			return ConversationalParser.DetectVars.Replace(condition, (innerMatch) =>
			{
				return GetFormattedParameter(innerMatch.Value);
			}).Replace("&", "").Replace("¤", "&");
		}

		public string GetFormattedParameter(string parameter)
		{
			return "CommonChatbots.GetCustomPropertyValue(¤AnalyzeResponse, !\"" + parameter + "\")";
		}
	}
}
