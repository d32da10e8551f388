/*
 * Holds the source spellings of the operators and the regexes that find them in conditions; the
 * formats replace these with their own target syntax.
 */
using System.Text.RegularExpressions;

namespace Elderen.Packages.BotGenerator.Helpers
{
    //Class used to define conditional logic and replace it based on the context (Dialogflow, Generated code, Watson, etc...).
	internal class LogicOperator
	{
		/// <summary>
		/// Case-insensitive, so " and " also matches; the required spaces keep words such as BRAND
		/// whole.
		/// </summary>
		public static readonly Regex ANDRegex = new Regex(@"( AND )", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		public static readonly Regex ORRegex = new Regex(@"( OR )", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		/// <summary>
		/// Matches = only when it is not preceded by &gt; or &lt;, so &gt;= and &lt;= are left to
		/// their own regexes.
		/// </summary>
		public static readonly Regex EqualsRegex = new Regex(@"(?<!>|<)=", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		public static readonly Regex GreatherOrEqualsRegex = new Regex(@"(>=)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		public static readonly Regex LessOrEqualsRegex = new Regex(@"(<=)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		public static readonly Regex DifferentRegex = new Regex(@"(<>)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

		public const string AND = " AND ";
		public const string OR = " OR ";
		public const string EqualsOperator= "=";
		public const string VarReference= "&";
		/// <summary>
		/// A marker that survives ReplaceRegex's removal of &amp; and is then turned back into
		/// &amp;.
		/// </summary>
		public const string SerialVarReference = "amp;";

		public const string GreaterAndEquals = "== >";
		public const string LessAndEquals = "< ==";
	}
}
