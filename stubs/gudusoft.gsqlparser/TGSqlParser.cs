// Stand-in for the General SQL Parser's TGSqlParser (outside library, no registry serves it): the SQL
// text is split into tokens; a string or quoted name left open, or an unbalanced parenthesis, counts
// as an error.
using System.Collections.Generic;

namespace gudusoft.gsqlparser
{
	public class TGSqlParser
	{
		public class TSqlText
		{
			public string Text = "";
		}

		internal enum TokenKind { Word, QuotedName, String, Number, Symbol, Space, Comment }

		internal struct SqlToken
		{
			public TokenKind Kind;
			public string Text;
		}

		public TGSqlParser(TDbVendor vendor)
		{
			DbVendor = vendor;
		}

		public TDbVendor DbVendor { get; }
		public TSqlText SqlText { get; } = new TSqlText();
		public int ErrorCount { get; private set; }
		internal List<SqlToken> Tokens { get; } = new List<SqlToken>();

		/// <summary>Returns 0 when the text was read with no error, else the number of errors.</summary>
		public int Parse()
		{
			Tokens.Clear();
			ErrorCount = 0;
			string s = SqlText.Text ?? "";
			int depth = 0, i = 0;
			while (i < s.Length)
			{
				char c = s[i];
				int start = i;
				TokenKind kind;
				if (char.IsWhiteSpace(c))
				{
					while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
					kind = TokenKind.Space;
				}
				else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
				{
					while (i < s.Length && s[i] != '\n') i++;
					kind = TokenKind.Comment;
				}
				else if (c == '\'' || c == '"' || c == '[' || (c == '`' && DbVendor == TDbVendor.dbvmysql))
				{
					char close = c == '[' ? ']' : c;
					i++;
					while (i < s.Length && !(s[i] == close && !(i + 1 < s.Length && s[i + 1] == close && close == '\'')))
						i += (s[i] == close) ? 2 : 1;
					if (i >= s.Length)
						ErrorCount++;
					else
						i++;
					kind = c == '\'' ? TokenKind.String : TokenKind.QuotedName;
				}
				else if (char.IsDigit(c))
				{
					while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
					kind = TokenKind.Number;
				}
				else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#' || c == '$')
				{
					while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
					kind = TokenKind.Word;
				}
				else
				{
					if (c == '(') depth++;
					if (c == ')' && --depth < 0) ErrorCount++;
					i++;
					kind = TokenKind.Symbol;
				}
				Tokens.Add(new SqlToken { Kind = kind, Text = s.Substring(start, i - start) });
			}
			if (depth > 0)
				ErrorCount++;
			return ErrorCount;
		}
	}
}
