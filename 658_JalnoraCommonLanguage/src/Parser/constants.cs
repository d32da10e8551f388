/*
 * Holds shared parser constants: negative sentinel numbers, an ExpressionType cast from zero,
 * lowercase prefix keywords and directive names.
 */
using Jalnora.Architecture.Language;

namespace Jalnora.Common.Language.Parser
{
	class Constants
	{
		public const ExpressionType AllTypes = (ExpressionType)0;
		/// <summary>
		/// AllLevels and InfiniteParametersCount both equal -1, so a value alone does not tell them
		/// apart; they differ only by where they are used.
		/// </summary>
		public const int AllLevels = -1;
		public const int ConditionLevel = -2;
		public const int InfiniteParametersCount = -1;

		/// <summary>
		/// All prefix and directive values are lowercase literals, so comparisons against them
		/// depend on how callers handle case.
		/// </summary>
		public const string PrefixIn = "in";
		public const string PrefixOut = "out";
		public const string PrefixInout = "inout";
		public const string PrefixAtt = "att";
		public const string PrefixDom = "dom";
		public const string PrefixOutput = "output";
		public const string PrefixObj = "obj";
		public const string PrefixType = "type";
		public const string PrefixImage = "image";
		public const string PrefixThemeClass = "themeclass";
		public const string PrefixStyleClass = "styleclass";

		public const string PrefixBusinessDiagram = "bpmn";

		public const string DirectiveBC = "bc";
		public const string DirectiveBusiness = "business";
		public const string DirectiveText = "text";
		public const string DirectiveWeb = "web";
		public const string DirectiveWin = "win";
	}
}
