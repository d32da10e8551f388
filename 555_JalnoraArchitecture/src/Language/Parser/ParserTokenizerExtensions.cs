namespace Jalnora.Architecture.Language.Parser
{
	/// <summary>
	/// The short forms of SetToken: a token with no text of its own, or with no id.
	/// </summary>
	public static class ParserTokenizerExtensions
	{
		public static bool SetToken(this IParserTokenizer tokenizer, int token, int row, int col, string text = null)
		{
			return tokenizer.SetToken(token, row, col, text, 0);
		}
	}
}
