using Antlr4.Runtime;
using System;

namespace Jalnora.GXplorer.Common.Language
{
		/// <summary>
		/// Lexer input that matches case-insensitively: lookahead reads a lower-cased copy of the
		/// text, so the base stream's own data keeps the original case.
		/// </summary>
		public class CaseInsensitiveInputStream : AntlrInputStream
		{
				protected char[] m_LookaheadData;

				public CaseInsensitiveInputStream(string input) : base(input)
				{
					// The lower-cased copy must stay the same length as the input, since it is
					// indexed with the base stream's position p and length n.
					m_LookaheadData = input.ToLower().ToCharArray();
				}

				public override int LA(int i)
				{
					if (i == 0)
						return 0; // undefined

					if (i < 0)
					{
						i++; // e.g., translate LA(-1) to use offset i=0; then data[p+0-1]
						if (p + i - 1 < 0)
							return -1; // invalid; no char before first char
					}

					if (p + i - 1 >= n) {
						return -1;
					}

					return m_LookaheadData[p + i - 1];
				}
		}
}
