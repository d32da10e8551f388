/*
 * Base for the conversational formats. It holds the operator strings they put into conditions and
 * the intent whose slots decide how a parameter is written.
 */
using Elderen.Packages.BotGenerator.GxBot;

namespace Elderen.Packages.BotGenerator.Helpers
{
	internal class ConversationalFormat
	{
		// Conditions
		internal const string And = " && ";
		internal const string Or = " || ";
		internal const string Eq = " == ";
		internal const string Delimiter = "$";

		// Conditions with parameters
		internal const string GreaterOrEquals = ">=";
		internal const string LessOrEquals = "<=";
		internal const string Different = "!=";

		/// <summary>
		/// Set by the DialogFlow constructor and the EldeRenCode setters; while it is null,
		/// DialogFlow's GetFormattedParameter skips its slot checks.
		/// </summary>
		internal Intent m_Intent;
	}
}
