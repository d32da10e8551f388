// Written from its callers: TemplateGenerator and TemplateCompiler create it with the template's
// file name, full path and stream, set yacc_verbose, call parse() (the number of errors) and take
// ParserTemplateObject. It reads the tokens of Tokenizer (Token.cs) and fills a TemplateObject.
namespace Jalnora.TemplateEngine
{
	using System;
	using System.IO;
	using System.Text;

	/// <summary>
	/// The template parser. A template is literal text with blocks in it:
	/// "&lt;%@ Directive attributes %&gt;" (Template, Property, Assembly, Import, Include,
	/// SubTemplate, CallSubTemplate), "&lt;% code %&gt;", "&lt;%= expression %&gt;",
	/// "&lt;%-- comment --%&gt;" and "&lt;%% text %&gt;" (written out as it stands, delimiters
	/// included). Errors go to Report, each counted in the result of parse().
	/// </summary>
	public class TemplateParser
	{
		readonly Tokenizer m_Lexer;
		readonly TemplateObject m_TemplateObject;
		readonly string m_Name;

		/// <summary>When set, each token read is traced.</summary>
		public bool yacc_verbose;

		int m_Errors;
		int m_Token;
		int m_TokenLine;

		public TemplateParser(string name, string path, Stream input)
		{
			m_Name = name;
			m_Lexer = new Tokenizer(input, path);
			m_TemplateObject = new TemplateObject(name, path, m_Lexer);
		}

		/// <summary>The template read by parse().</summary>
		public TemplateObject ParserTemplateObject
		{
			get { return m_TemplateObject; }
		}

		int Next()
		{
			m_TokenLine = m_Lexer.Line;
			m_Token = m_Lexer.token();
			if (yacc_verbose)
			{
				System.Diagnostics.Trace.WriteLine(m_Name + ": token " + m_Token + " " + m_Lexer.value());
			}
			return m_Token;
		}

		void Error(int code, int line, string text)
		{
			m_Errors++;
			Report.Error(code, new Location(line, m_Lexer.Col), text);
		}

		/// <summary>Reads the whole template; returns the number of errors found.</summary>
		public int parse()
		{
			StringBuilder text = new StringBuilder();
			int textLine = 0;
			while (Next() != Token.EOF)
			{
				switch (m_Token)
				{
					case Token.START_CODE:
					case Token.START_INNER_CODE:
					case Token.START_PROPERTY:
					case Token.START_ASPX:
						{
							int start = m_Token;
							int line = m_TokenLine;
							string body;
							if (!ReadBlock(out body))
							{
								Error(1, line, "Block started here is not closed with %>");
								break;
							}
							if (start == Token.START_ASPX)
							{
								if (text.Length == 0)
									textLine = line;
								text.Append("<%").Append(body).Append("%>");
								break;
							}
							FlushText(text, textLine);
							if (start == Token.START_INNER_CODE)
							{
								if (body.Trim() == "")
									Error(3, line, "Empty expression in <%= %>");
								else
									m_TemplateObject.AddInnerCodeItem(body.Trim(), line);
							}
							else if (start == Token.START_PROPERTY)
							{
								Directive(body, line);
							}
							else
							{
								int call = DirectiveToken(body);
								if (call == Token.CALLSUBTEMPLATE)
									m_TemplateObject.AddCallSubTemplateTemplateItem(AfterName(body), line);
								else
									m_TemplateObject.AddCodeItem(body, line);
							}
						}
						break;
					case Token.START_COMMENT:
						{
							int line = m_TokenLine;
							while (Next() != Token.END_COMMENT && m_Token != Token.EOF)
							{
							}
							if (m_Token == Token.EOF)
								Error(2, line, "Comment started here is not closed with --%>");
						}
						break;
					case Token.END_CODE:
						if (text.Length == 0)
							textLine = m_TokenLine;
						text.Append("%>");
						break;
					case Token.END_COMMENT:
						if (text.Length == 0)
							textLine = m_TokenLine;
						text.Append("--%>");
						break;
					default:
						if (text.Length == 0)
							textLine = m_TokenLine;
						text.Append(Convert.ToString(m_Lexer.value()));
						break;
				}
			}
			FlushText(text, textLine);
			return m_Errors;
		}

		void FlushText(StringBuilder text, int line)
		{
			if (text.Length > 0)
			{
				m_TemplateObject.AddNoCodeItem(text.ToString(), line);
				text.Length = 0;
			}
		}

		/// <summary>
		/// Reads the tokens up to the closing %&gt;, giving their text; false when the input ends
		/// first or another block starts inside.
		/// </summary>
		bool ReadBlock(out string body)
		{
			StringBuilder sb = new StringBuilder();
			body = "";
			while (Next() != Token.END_CODE)
			{
				switch (m_Token)
				{
					case Token.EOF:
					case Token.START_CODE:
					case Token.START_INNER_CODE:
					case Token.START_PROPERTY:
					case Token.START_ASPX:
					case Token.START_COMMENT:
						return false;
					case Token.END_COMMENT:
						sb.Append("--%>");
						break;
					default:
						sb.Append(Convert.ToString(m_Lexer.value()));
						break;
				}
			}
			body = sb.ToString();
			return true;
		}

		/// <summary>The token code of the block's first word when it names a directive, else 0.</summary>
		static int DirectiveToken(string body)
		{
			switch (FirstWord(body))
			{
				case "Property": return Token.PROPERTY;
				case "Assembly": return Token.ASSEMBLY;
				case "Import": return Token.IMPORT;
				case "Include": return Token.INCLUDE;
				case "Template": return Token.CODETEMPLATE;
				case "SubTemplate": return Token.SUBTEMPLATE;
				case "CallSubTemplate": return Token.CALLSUBTEMPLATE;
			}
			return 0;
		}

		static string FirstWord(string body)
		{
			string trimmed = body.TrimStart();
			int end = 0;
			while (end < trimmed.Length && (char.IsLetterOrDigit(trimmed[end]) || trimmed[end] == '_'))
				end++;
			return trimmed.Substring(0, end);
		}

		/// <summary>The text of the block after its first word.</summary>
		static string AfterName(string body)
		{
			string trimmed = body.TrimStart();
			return trimmed.Substring(FirstWord(body).Length);
		}

		void Directive(string body, int line)
		{
			string attributes = AfterName(body);
			switch (DirectiveToken(body))
			{
				case Token.PROPERTY:
					if (attributes.IndexOf("Name=") == -1 || attributes.IndexOf("Type=") == -1)
						Error(5, line, "Property directive needs Name and Type");
					else
						m_TemplateObject.AddPropertyItem(attributes);
					break;
				case Token.ASSEMBLY:
					m_TemplateObject.AddAssemblyItem(attributes);
					break;
				case Token.IMPORT:
					m_TemplateObject.AddImportItem(attributes);
					break;
				case Token.INCLUDE:
					m_TemplateObject.AddIncludeItem(attributes, line);
					break;
				case Token.CODETEMPLATE:
					m_TemplateObject.AddCodeTemplateItem(attributes);
					break;
				case Token.SUBTEMPLATE:
					m_TemplateObject.AddSubTemplateTemplateItem(attributes, line);
					break;
				case Token.CALLSUBTEMPLATE:
					m_TemplateObject.AddCallSubTemplateTemplateItem(attributes, line);
					break;
				default:
					Error(4, line, "Unknown directive '" + FirstWord(body) + "'");
					break;
			}
		}
	}
}
