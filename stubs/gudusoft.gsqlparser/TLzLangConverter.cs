// Stand-in for the General SQL Parser's TLzLangConverter (outside library, no registry serves it):
// writes the parsed SQL back as HTML, keywords in bold blue, strings in red, numbers in green and
// comments in grey; identifiers follow gFmtOpt.case_identifier.
using System.Collections.Generic;
using System.Net;
using System.Text;
using gudusoft.gsqlparser.Units.lzbasetype;

namespace gudusoft.gsqlparser
{
	public class TLzLangConverter
	{
		private static readonly HashSet<string> Keywords = new HashSet<string>(new[] {
			"SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "IN", "IS", "NULL", "AS", "ON", "JOIN", "INNER",
			"LEFT", "RIGHT", "FULL", "OUTER", "CROSS", "GROUP", "BY", "ORDER", "HAVING", "ASC", "DESC",
			"DISTINCT", "TOP", "LIMIT", "OFFSET", "UNION", "ALL", "CASE", "WHEN", "THEN", "ELSE", "END",
			"LIKE", "BETWEEN", "EXISTS", "INSERT", "INTO", "VALUES", "UPDATE", "SET", "DELETE", "WITH",
			"COUNT", "SUM", "AVG", "MIN", "MAX", "CAST", "COALESCE", "FETCH", "FIRST", "ROWS", "ONLY" },
			System.StringComparer.OrdinalIgnoreCase);

		private readonly TGSqlParser m_parser;

		public TLzLangConverter(TGSqlParser parser)
		{
			m_parser = parser;
		}

		/// <summary>The HTML of the parsed text; name is the converter's output variable, not written.</summary>
		public string ToHtml(string name)
		{
			StringBuilder html = new StringBuilder();
			foreach (TGSqlParser.SqlToken token in m_parser.Tokens)
			{
				string text = WebUtility.HtmlEncode(token.Text);
				switch (token.Kind)
				{
					case TGSqlParser.TokenKind.Word:
						if (Keywords.Contains(token.Text))
							html.Append("<span style='color:blue'><b>").Append(text.ToUpperInvariant()).Append("</b></span>");
						else
							html.Append(gFmtOpt.case_identifier == TCaseOption.coUpperCase ? text.ToUpperInvariant() :
								gFmtOpt.case_identifier == TCaseOption.coLowerCase ? text.ToLowerInvariant() : text);
						break;
					case TGSqlParser.TokenKind.String:
						html.Append("<span style='color:red'>").Append(text).Append("</span>");
						break;
					case TGSqlParser.TokenKind.Number:
						html.Append("<span style='color:green'>").Append(text).Append("</span>");
						break;
					case TGSqlParser.TokenKind.Comment:
						html.Append("<span style='color:gray'>").Append(text).Append("</span>");
						break;
					case TGSqlParser.TokenKind.Space:
						html.Append(text.Replace("\r\n", "\n").Replace("\n", "<br>"));
						break;
					default:
						html.Append(text);
						break;
				}
			}
			return html.ToString();
		}
	}
}
