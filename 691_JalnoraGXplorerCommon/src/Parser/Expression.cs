/*
 * Keeps an expression in two forms, a token list and its source text, and Append extends both
 * together; JoinTokensWithComma flattens several expressions into one token list.
 */
using System.Collections.Generic;

namespace Jalnora.GXplorer.Common.Parser
{
	public class Expression
	{
		public List<Token> Tokens { get; } = new List<Token>();
		public string StringExpression { get; private set; } = "";
		public Expression() { }
		public Expression(Token token, string stringExpression) : this(new List<Token>() { token }, stringExpression) { }
		/// <summary>
		/// The caller's list is stored as is, not copied, so later Append calls also change that
		/// list.
		/// </summary>
		public Expression(List<Token> tokens, string stringExpression)
		{
			Tokens = tokens;
			StringExpression = stringExpression;
		}
		public void Append(string stringExpression, List<Token> tokens)
		{
			StringExpression += stringExpression;
			Tokens.AddRange(tokens);
		}

		public static List<Token> JoinTokensWithComma(List<Expression> expressions)
		{
			List<Token> tokens = new List<Token>();
			for (int i = 0; i < expressions.Count; i++)
			{
				// Commas go only between expressions: three give A, Comma, B, Comma, C, and none
				// gives an empty list.
				if (i > 0)
				{
					tokens.Add(Token.Comma);
				}
				tokens.AddRange(expressions[i].Tokens);
			}
			return tokens;
		}
	}
}
