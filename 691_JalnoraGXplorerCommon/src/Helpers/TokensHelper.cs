/*
 * Builds expression tokens as terms of the form t(Value,Id), where Id comes from TokenIds. Tokens
 * holds the keyword and operator spellings that IsSpecialToken compares against. Token lists are
 * comma-separated strings joined through addToken. makeLogicalExpr joins two operands with an AND
 * or OR token, can wrap each side in parentheses, and treats an empty operand as absent.
 * QueryStructHelper uses getAttToken to build attribute expressions.
 */
using System.Threading;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.GXplorer.Common.Helpers
{
    static class TokensHelper
    {
        /// <summary>
        /// Each id is written as the second argument of a t term; the values are not contiguous and
        /// must not be renumbered.
        /// </summary>
        static public class TokenIds
        {
            public const int OpenParenthesis = 0;
            public const int Function = 1;
            public const int Attribute = 2;
            public const int Constant = 3;
            public const int CloseParenthesis = 4;
            public const int SumAndSubtract = 5;
            public const int MultiplyAndDivide = 6;
            public const int Comma = 7;
            public const int Not = 8;
            public const int AndOr = 9;
            public const int RelationalOperator = 10;
            public const int If = 17;
            public const int Semicolon = 18;
            public const int Otherwise = 19;
            public const int Variable = 23;
            public const int ContinuationLine = 25;
            public const int ControlId = 29;
            public const int Period = 30;
            public const int Method = 31;
            public const int Static = 36;
            public const int DateConstant = 33;
            public const int When = 35;
            public const int True = 40;
            public const int False = 41;
            public const int In = 49;
            public const int Sign = 71;
        }

        /// <summary>
        /// Comparisons against these constants are exact and case-sensitive, so Where does not
        /// match the where constant.
        /// </summary>
        static public class Tokens
        {
            public const string Sum = "Sum";
            public const string Average = "Average";
            public const string Count = "Count";
            public const string Max = "Max";
            public const string Min = "Min";
            public const string WeightedBy = "WeightedBy";

            public const string DefinedBy = "DefinedBy";

            public const string ForEach = "ForEach";

            public const string Where = "where";
            public const string When = "when";
            public const string By = "by";
            public const string In = "in";
            public const string Values = "values";
            public const string And = "and";
            public const string Or = "or";
            public const string Not = "not";
            public const string Null = "null";
            public const string IsNull = "isnull";
            public const string IsEmpty = "isempty";
            public const string Is = "is";
            public const string Like = "like";
            public const string OpenParenthesis = "(";
            public const string CloseParenthesis = ")";

            public const string OpenBracket = "[";
            public const string CloseBracket = "]";

            public const string To = "to";
            public const string Equal = "=";
            public const string NotEqual = "<>";
            public const string LessThan = "<";
            public const string LessOrEqual = "<=";
            public const string GreaterThan = ">";
            public const string GreaterOrEqual = ">=";

            public const string Period = ".";
            public const string Comma = ",";

            public const string True = "true";
            public const string False = "false";

            public const string Addition = "+";
            public const string Substraction = "-";
            public const string Multiplication = "*";
            public const string Division = "/";
        }

        public static string getOpenParToken()
        {
            // Produces t('(',0).
            return "t('('," + TokenIds.OpenParenthesis.ToString().Trim() + ")";
        }

        public static string getFuncToken(string func)
        {
            // The name is lower-cased and "(" appended: Year gives t('year(',1).
            return "t('" + func.ToLower() + "('," + TokenIds.Function.ToString().Trim() + ")";
        }

        public static string getMetToken(string met, string attToken)
        {
            // Nests the attribute and function tokens in a list: met Year with t(5,2) gives
            // t([t(5,2),t('year(',1)],31).
            return "t([" + attToken + ","  + getFuncToken(met) + "]," + TokenIds.Method.ToString().Trim() + ")";
        }

        public static string getAttToken(int attId)
        {
            // let's user even attributes with wrong (empty) names
            return "t(" + attId.ToString() + "," + TokenIds.Attribute.ToString().Trim() + ")";
        }

        public static string getStaticToken(string dataTypeName)
        {
            // Title-casing follows the current thread culture, so numeric gives t('Numeric',36).
            return "t('" + Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(dataTypeName) + "'," + TokenIds.Static.ToString().Trim() + ")";
        }

        public static string getConstToken(string c)
        {
            // Quotes are doubled: it's gives t('it''s',3).
            return "t('" + c.Replace("'", @"''") + "'," + TokenIds.Constant.ToString().Trim() + ")";
        }

        public static string getCloseParToken()
        {
            return "t(')'," + TokenIds.CloseParenthesis.ToString().Trim() + ")";
        }

        public static string getPlusMinusToken(string op)
        {
            // The operator is inserted inside quotes without escaping, so + gives t('+',5).
            return "t('" + op + "'," + TokenIds.SumAndSubtract.ToString().Trim() + ")";
        }

        public static string getMultDivToken(string op)
        {
            return "t('" + op + "'," + TokenIds.MultiplyAndDivide.ToString().Trim() + ")";
        }

        public static string getCommaToken()
        {
            return "t(','," + TokenIds.Comma.ToString().Trim() + ")";
        }

        public static string getNotToken()
        {
            // Logical operators are written with surrounding dots, giving t('.NOT.',8).
            return "t('.NOT.'," + TokenIds.Not.ToString().Trim() + ")";
        }

        public static string getAndOrToken(string logOp)
        {
            // The operator is upper-cased: and gives t('.AND.',9).
            return "t('." + logOp.ToUpper() + ".'," + TokenIds.AndOr.ToString().Trim() + ")";
        }

        public static string getRelOpToken(string relOp)
        {
            // Only the exact lower-case like is rewritten; any other operator is inserted without
            // added quotes, so its quoting must already be in relOp.
            if (relOp == "like")
            {
                relOp = @"'.LIKE.'";
            }

            return "t(" + relOp + "," + TokenIds.RelationalOperator.ToString().Trim() + ")";
        }

        public static string getIfToken()
        {
            return "t('IF'," + TokenIds.If.ToString().Trim() + ")";
        }

        public static string getSemicolonToken()
        {
            return "t(';'," + TokenIds.Semicolon.ToString().Trim() + ")";
        }

        public static string getOtherwiseToken()
        {
            return "t('OTHERWISE'," + TokenIds.Otherwise.ToString().Trim() + ")";
        }

        public static string getVarToken(string c)
        {
            // The variable name is quoted but not escaped.
            return "t('" + c + "'" + "," + TokenIds.Variable.ToString().Trim() + ")";
        }

        public static string getDateConstToken(string c)
        {
            // The date value is inserted without quotes, so it must already be a complete term.
            return "t(" + c + "," + TokenIds.DateConstant.ToString().Trim() + ")";
        }

        public static string getWhenToken()
        {
            return "t('WHEN'," + TokenIds.When.ToString().Trim() + ")";
        }

        public static string getTrueToken()
        {
            return "t('" + "TRUE" + "'," + TokenIds.True.ToString().Trim() + ")";
        }

        public static string getFalseToken()
        {
            return "t('" + "FALSE" + "',"  + TokenIds.False.ToString().Trim() + ")";
        }

        public static string getINToken(string exprTokens, bool exprTokensIsFormula, string tokenValuesList)
        {
            string exprTokensAsExpr;
            if (exprTokensIsFormula)
            {
                // A formula is wrapped as a one-element list: t(5,2) with values V gives
                // t([[t(5,2)],V],49).
                exprTokensAsExpr = "[" + exprTokens + "]";
            }
            else
            {
                exprTokensAsExpr = exprTokens;
            }

            string t = "[" + exprTokensAsExpr + "," + tokenValuesList + "]";
            return "t(" + t + "," + TokenIds.In.ToString().Trim() + ")";
        }

        public static string makeOrExpr(string left, string right, bool parenthesis)
        {
            return makeLogicalExpr(left, "or", right, parenthesis);
        }

        public static string makeAndExpr(string left, string right, bool parenthesis)
        {
            return makeLogicalExpr(left, "and", right, parenthesis);
        }

        public static void encloseWithPar(ref string expr)
        {
            // An empty expression is left empty rather than becoming an empty pair of parentheses.
            if (expr != "")
            {
                string par = "";
                addToken(ref par, getOpenParToken());
                addToken(ref par, expr);
                addToken(ref par, getCloseParToken());
                expr = par;
            }
        }

        // helper functions
        static void addToken(ref string tokenList, string token)
        {
            GenericHelper.addToCommaSeparatedList(ref tokenList, token);
        }

        static string makeLogicalExpr(string left, string logOp, string right, bool parenthesis)
        {
            // An empty side returns the other one unchanged and unparenthesized: makeAndExpr("",
            // x, true) gives x.
            if (left == "")
            {
                return right;
            }
            else if (right == "")
            {
                return left;
            }
            else
            {
                string expr = "";
                // With parenthesis set, A and B become the tokens (,A,),.AND.,(,B,) in one
                // comma-separated list.
                if (parenthesis) { encloseWithPar(ref left); }
                addToken(ref expr, left);
                addToken(ref expr, getAndOrToken(logOp));
                if (parenthesis) { encloseWithPar(ref right); }
                addToken(ref expr, right);
                return expr;
            }
        }

        public static bool IsSpecialToken(string token)
        {
            // True only for by, DefinedBy, WeightedBy, ForEach and where.
            return token == Tokens.By || token == Tokens.DefinedBy ||
                token == Tokens.WeightedBy || token == Tokens.ForEach || token == Tokens.Where;
        }
    }
}
