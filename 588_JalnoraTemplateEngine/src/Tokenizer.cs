/*
 * Hand-written lexer that turns a template stream into integer token codes and payload values for
 * the parser. The parser drives it through yyInput: token() runs Scanner for the next code,
 * value() returns that token's payload, and advance() reports whether input remains. Scanner reads
 * through GetChar and PeekChar with a one-character put-back slot and tracks line and column.
 * Between <%-- and --%> it enters a comment mode in which delimiters and keywords are not matched.
 * The keyword table and both string builders are static, so every instance shares them.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using Jalnora.TemplateEngine.yyParser;
namespace Jalnora.TemplateEngine
{
	public class Tokenizer : yyParser.yyInput
	{
		private StreamReader m_Reader;
		private string m_RefName;
		/// <summary>
		/// Starts at 1 and is incremented together with m_Line; LocationObject reports it.
		/// </summary>
		private int m_RefLine = 1;
		private int m_Line = 1;
		/// <summary>
		/// Set just before a literal is scanned, so it gives the line on which a multi-line literal
		/// began.
		/// </summary>
		private int m_StartLine = 1;
		private int m_Col = 1;
		private string m_ErrorDetails = "";
		public string LocationString
		{
			get
			{
				string text;
				// Detail text is added only when the current token is ERROR (259).
				if (m_CurrentToken == 259)
				{
					text = "detail: " + m_ErrorDetails;
				}
				else
				{
					text = "";
				}
				return string.Concat(new object[]
				{
					m_RefName,
					" (",
					m_Line,
					",",
					m_Col,
					"), Token:",
					m_CurrentToken,
					" ",
					text
				});
			}
		}
		public string error
		{
			get
			{
				return m_ErrorDetails;
			}
		}
		public int Line
		{
			get
			{
				return m_Line;
			}
		}
		public int StartLine
		{
			get
			{
				return m_StartLine;
			}
		}
		public int Col
		{
			get
			{
				return m_Col;
			}
		}
		private int m_CurrentToken;
		private static Hashtable m_specialTokens;
		/// <summary>
		/// A value of -1 means the slot is empty; it holds at most one character.
		/// </summary>
		private int m_PutBackChar;
		private object m_Val;
		private static StringBuilder m_IdBuilder;
		private static StringBuilder m_StringBuilder;
		/// <summary>
		/// Set on &lt;%-- and cleared on --%&gt;; while it is set, &lt;% and %&gt; are plain text
		/// and keywords are not looked up.
		/// </summary>
		private bool commentMode;
		private static void InitTokens()
		{
			// Lookups are case-sensitive, so only these exact spellings become keyword tokens.
			m_specialTokens = new Hashtable();
			m_specialTokens.Add("Property", 287);
			m_specialTokens.Add("Import", 291);
			m_specialTokens.Add("Include", 293);
			m_specialTokens.Add("Assembly", 289);
			m_specialTokens.Add("Template", 295);
			m_specialTokens.Add("SubTemplate", 297);
			m_specialTokens.Add("CallSubTemplate", 299);
		}
		static Tokenizer()
		{
			Tokenizer.InitTokens();
			Tokenizer.m_IdBuilder = new StringBuilder();
			Tokenizer.m_StringBuilder = new StringBuilder();
		}
		private bool IsSpecialToken(string name)
		{
			return Tokenizer.m_specialTokens.Contains(name);
		}
		private int GetSpecialToken(string name)
		{
			return (int)Tokenizer.m_specialTokens[name];
		}
		public Location LocationObject
		{
			get
			{
				return new Location(this.m_RefLine, this.m_Col);
			}
		}
		public Tokenizer(Stream input, string fname)
		{
			this.m_RefName = fname;
			this.m_Reader = new StreamReader(input);
			this.m_PutBackChar = -1;
			Location.Push(fname);
		}
		private bool IsSpecialTokenStart(char c)
		{
			// Keywords contain none of '<', '/', '>', '=' or '"', but accepting them lets such
			// runs be gathered as one candidate word before the lookup rejects it.
			return char.IsLetter(c) || c == '_' || c == '<';
		}
		private bool IsSpecialTokenPart(char c)
		{
			return char.IsLetter(c) || char.IsDigit(c) || c == '_' || c == '/' || c == '>' || c == '=' || c == '"';
		}
		private int GetChar()
		{
			if (this.m_PutBackChar != -1)
			{
				int putBackChar = this.m_PutBackChar;
				this.m_PutBackChar = -1;
				return putBackChar;
			}
			return this.m_Reader.Read();
		}
		private int PeekChar()
		{
			if (this.m_PutBackChar != -1)
			{
				return this.m_PutBackChar;
			}
			return this.m_Reader.Peek();
		}
		private void PutBack(int c)
		{
			if (this.m_PutBackChar != -1)
			{
				// A second put-back before a read would lose a character, so it throws.
				throw new Exception("This should not happen PutBack on PutBack");
			}
			this.m_PutBackChar = c;
		}
		public object Value
		{
			get
			{
				return this.m_Val;
			}
		}
		public object value()
		{
			return this.m_Val;
		}
		public int token()
		{
			this.m_CurrentToken = this.Scanner();
			return this.m_CurrentToken;
		}
		public bool advance()
		{
			// A character held in the put-back slot also counts as remaining input.
			return this.PeekChar() != -1;
		}
		/// <summary>
		/// Each call yields one token and leaves its payload in m_Val. The token is one of: a
		/// single whitespace character; a delimiter code for &lt;%, &lt;%@, &lt;%=, &lt;%%,
		/// &lt;%--, %&gt; or --%&gt;; a keyword code with the keyword as its value; or
		/// LITERAL_STRING for any other run of text.
		/// </summary>
		public int Scanner()
		{
			this.m_Val = null;
			int num;
			while ((num = this.GetChar()) != -1)
			{
				if (num == 9)
				{
					this.m_Col++;
					this.m_Val = (char)num;
					return 285;
				}
				if (num == 32)
				{
					this.m_Col++;
					this.m_Val = (char)num;
					return 286;
				}
				if (num == 10)
				{
					// A newline advances both line counters and resets the column to 0. A carriage
					// return changes neither the line nor the column.
					this.m_Line++;
					this.m_RefLine++;
					this.m_Col = 0;
					this.m_Val = (char)num;
					return 283;
				}
				if (num == 13)
				{
					this.m_Val = (char)num;
					return 284;
				}
				if (!this.commentMode)
				{
					if (num == 60 && this.PeekChar() == 37)
					{
						this.GetChar();
						this.m_Col++;
						// The character after "<%" picks the kind: '@' gives 273, '=' gives 279,
						// '%' gives 271, "--" gives 275 and switches on comment mode, and anything
						// else gives START_CODE (267).
						int num2 = this.PeekChar();
						if (num2 == 64)
						{
							this.GetChar();
							this.m_Col++;
							return 273;
						}
						if (num2 == 61)
						{
							this.GetChar();
							this.m_Col++;
							return 279;
						}
						if (num2 == 37)
						{
							this.GetChar();
							this.m_Col++;
							return 271;
						}
						if (num2 == 45)
						{
							this.GetChar();
							this.m_Col++;
							if (this.PeekChar() == 45)
							{
								this.GetChar();
								this.m_Col++;
								this.commentMode = true;
								return 275;
							}
							// A lone '-' after "<%" is put back so that it begins the next token,
							// and its column step is undone.
							this.m_Col--;
							this.PutBack(num2);
						}
						return 267;
					}
					else if (num == 37 && this.PeekChar() == 62)
					{
						this.GetChar();
						this.m_Col++;
						return 269;
					}
				}
				// Clears the shared builder for this token.
				Tokenizer.m_StringBuilder.Length = 0;
				this.PutBack(num);
				if (num == 10)
				{
					this.m_Line--;
					this.m_RefLine--;
				}
				num = this.GetChar();
				// Outside comments, a letter, '_' or '<' starts a candidate word that grows while
				// IsSpecialTokenPart accepts. Only an exact table match becomes a keyword token.
				// For example, "Import " returns IMPORT (291) with value "Import", while "Imports
				// " breaks out and carries on as literal text with "Imports" already in the
				// builder.
				if (!this.commentMode && this.IsSpecialTokenStart((char)num))
				{
					Tokenizer.m_StringBuilder.Append((char)num);
					while ((num = this.PeekChar()) != -1)
					{
						if (this.IsSpecialTokenPart((char)num))
						{
							Tokenizer.m_StringBuilder.Append((char)this.GetChar());
							this.m_Col++;
						}
						else
						{
							string name = Tokenizer.m_StringBuilder.ToString();
							if (!this.IsSpecialToken(name))
							{
								break;
							}
							this.m_Val = Tokenizer.m_StringBuilder.ToString();
							return this.GetSpecialToken(name);
						}
					}
					// At end of stream the gathered word is returned as its keyword code if it
					// matches, otherwise as a literal.
					if ((num = this.GetChar()) == -1)
					{
						string name2 = Tokenizer.m_StringBuilder.ToString();
						if (this.IsSpecialToken(name2))
						{
							this.m_Val = Tokenizer.m_StringBuilder.ToString();
							return this.GetSpecialToken(name2);
						}
						this.m_Val = Tokenizer.m_StringBuilder.ToString();
						return 281;
					}
				}
				this.m_StartLine = this.m_Line;
				this.PutBack(num);
				// A leading '-' may start "--%>", which leaves comment mode and returns
				// END_COMMENT (277). On a partial match the last character read is put back, and
				// any dashes already consumed are seeded into the builder.
				if (num == 45)
				{
					this.GetChar();
					this.m_Col++;
					if (this.PeekChar() == 45)
					{
						this.GetChar();
						this.m_Col++;
						if (this.PeekChar() == 37)
						{
							this.GetChar();
							this.m_Col++;
							if (this.PeekChar() == 62)
							{
								this.GetChar();
								this.m_Col++;
								this.commentMode = false;
								return 277;
							}
							this.PutBack(37);
							Tokenizer.m_StringBuilder.Append('-');
							Tokenizer.m_StringBuilder.Append('-');
						}
						else
						{
							this.PutBack(45);
							Tokenizer.m_StringBuilder.Append('-');
						}
					}
					else
					{
						this.PutBack(45);
					}
				}
				// The literal stops before <% or %> outside comments, before a "--" pair, or at
				// end of stream. The stopping character is put back so the next call begins on it.
				// Tabs, spaces and newlines inside a literal stay in its text rather than becoming
				// separate tokens.
				while ((num = this.GetChar()) != -1)
				{
					if (!this.commentMode)
					{
						if (num == 60 && this.PeekChar() == 37)
						{
							this.PutBack(num);
							this.m_Val = Tokenizer.m_StringBuilder.ToString();
							return 281;
						}
						if (num == 37 && this.PeekChar() == 62)
						{
							this.PutBack(num);
							this.m_Val = Tokenizer.m_StringBuilder.ToString();
							return 281;
						}
					}
					if (num == 45 && this.PeekChar() == 45)
					{
						this.PutBack(num);
						this.m_Val = Tokenizer.m_StringBuilder.ToString();
						return 281;
					}
					if (num == 10)
					{
						// The column is reset to 0 here, and the shared increment below makes it
						// 1.
						this.m_Col = 0;
						this.m_Line++;
						this.m_RefLine++;
					}
					this.m_Col++;
					Tokenizer.m_StringBuilder.Append((char)num);
				}
				this.m_Val = Tokenizer.m_StringBuilder.ToString();
				return 281;
			}
			return 257;
		}
	}
}
