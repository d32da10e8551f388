/*
 * Provides the string keys of highlighting styles. HighlightingStyle uses every constant except
 * DefaultStyle both as the Key of a stock style and as its lookup key in the default table.
 * Because that table is filled with Dictionary.Add, two constants with equal values would make
 * HighlightingStyle's static initialisation throw, so each value must stay unique.
 */
namespace Jalnora.FrameworkDE.Text
{
    public abstract class StylesKeys
    {
        #region Constants

        /// <summary>
        /// Not registered in HighlightingStyle's default table, so GetDefault with this key returns
        /// null.
        /// </summary>
        public const string DefaultStyle = "DefaultStyle";
        public const string BracketHighlightingStyle = "BracketHighlightingStyle";
        public const string CollapsibleTextStyle = "CollapsibleTextStyle";
        public const string CodeSnippetFieldStyle = "CodeSnippetFieldStyle";
        public const string CodeSnippetDependentFieldStyle = "CodeSnippetDependentFieldStyle";
        public const string ReservedWordStyle = "ReservedWordStyle";
        public const string KeyWordStyle = "KeyWordStyle";
        public const string DefWordStyle = "DefWordStyle";
        public const string FcnReservedWordStyle = "FcnReservedWordStyle";
        public const string FcnSomeGenReservedWordStyle = "FcnSomeGenReservedWordStyle";
        public const string DeprecatedWordStyle = "DeprecatedWordStyle";
        public const string VariableReplaceStyle = "VariableReplaceStyle";
        public const string VariableStyle = "VariableStyle";
        public const string OperatorStyle = "OperatorStyle";
        public const string NumberStyle = "NumberStyle";
        public const string StringDelimiterStyle = "StringDelimiterStyle";
        public const string StringDefaultStyle = "StringDefaultStyle";
        public const string CommentDelimiterStyle = "CommentDelimiterStyle";
        public const string CommentURLStyle = "CommentURLStyle";
        public const string CommentDefaultStyle = "CommentDefaultStyle";

        #endregion
    }
}
