// Written from its callers (no part holds it; BasicParserException beside it is its error): the
// parser WorkWithTransactionUpdater edits a transaction's rules and events source with. It finds
// blocks by the words that open and close them (a generated block by its two marker comments, the
// parm rule by "parm (" and ";", an event by "Event <name>" and "EndEvent"), reads, replaces,
// comments out and deletes them, and inserts text, keeping the rest of the source as written.
using System;
using System.Collections.Generic;
using System.Text;

namespace Jalnora.Patterns.WorkWith
{
	/// <summary>
	/// Edits source text by blocks of words. Words compare ignoring case, as the language does;
	/// a comment and a string literal are one word each, so nothing inside them is matched.
	/// </summary>
	public class BasicParser
	{
		private struct Token
		{
			public int Start;
			public int Length;
			public string Text;
		}

		private string m_Text;
		private List<Token> m_Tokens;

		public BasicParser(string text)
		{
			SetText(text ?? string.Empty);
		}

		/// <summary>
		/// The source with every change made so far.
		/// </summary>
		public string Text
		{
			get { return m_Text; }
		}

		#region Blocks

		/// <summary>
		/// The first block that opens with <paramref name="startTokens"/> and closes with
		/// <paramref name="endTokens"/>, delimiters included; null when there is none.
		/// </summary>
		public string GetBlock(string[] startTokens, string[] endTokens)
		{
			return GetBlock(startTokens, endTokens, 0, true);
		}

		/// <summary>
		/// The first block found from word <paramref name="fromToken"/> on, with or without its
		/// opening and closing words; null when there is none.
		/// </summary>
		public string GetBlock(string[] startTokens, string[] endTokens, int fromToken, bool includeDelimiters)
		{
			int first, last, bodyFirst, bodyLast;
			if (!FindBlock(startTokens, endTokens, fromToken, out first, out last, out bodyFirst, out bodyLast))
				return null;
			if (includeDelimiters)
				return Range(first, last);
			if (bodyFirst > bodyLast)
				return string.Empty;
			return Range(bodyFirst, bodyLast);
		}

		/// <summary>
		/// Replaces the first block, delimiters included, with <paramref name="text"/>; false when
		/// there is none.
		/// </summary>
		public bool ReplaceBlock(string[] startTokens, string[] endTokens, string text)
		{
			int first, last, bodyFirst, bodyLast;
			if (!FindBlock(startTokens, endTokens, 0, out first, out last, out bodyFirst, out bodyLast))
				return false;
			Replace(m_Tokens[first].Start, End(last), text);
			return true;
		}

		/// <summary>
		/// Deletes the first block, with the line break right after it; false when there is none,
		/// so a caller can delete every block by repeating until false.
		/// </summary>
		public bool DeleteBlock(string[] startTokens, string[] endTokens)
		{
			int first, last, bodyFirst, bodyLast;
			if (!FindBlock(startTokens, endTokens, 0, out first, out last, out bodyFirst, out bodyLast))
				return false;
			int end = End(last);
			if (string.CompareOrdinal(m_Text, end, "\r\n", 0, 2) == 0)
				end += 2;
			else if (end < m_Text.Length && m_Text[end] == '\n')
				end += 1;
			Replace(m_Tokens[first].Start, end, string.Empty);
			return true;
		}

		/// <summary>
		/// Turns every such block into a comment; the number of blocks commented out.
		/// </summary>
		public int CommentBlock(string[] startTokens, string[] endTokens)
		{
			int count = 0;
			int from = 0;
			int first, last, bodyFirst, bodyLast;
			while (FindBlock(startTokens, endTokens, from, out first, out last, out bodyFirst, out bodyLast))
			{
				int start = m_Tokens[first].Start;
				int end = End(last);
				// The block becomes one comment word, so the search goes on after it.
				Replace(start, end, "/*" + m_Text.Substring(start, end - start) + "*/");
				from = first + 1;
				count++;
			}
			return count;
		}

		/// <summary>
		/// Inserts <paramref name="text"/> before word <paramref name="tokenIndex"/> (at the end
		/// when there is no such word).
		/// </summary>
		public void InsertBefore(int tokenIndex, string text)
		{
			int position = (tokenIndex >= 0 && tokenIndex < m_Tokens.Count) ? m_Tokens[tokenIndex].Start : m_Text.Length;
			Replace(position, position, text);
		}

		/// <summary>
		/// Puts <paramref name="code"/> between the two markers inside the event named
		/// <paramref name="eventName"/>: the marked block the event has is replaced, else the block
		/// goes first in the event, else a new event with it is added at the end. What the user
		/// wrote in the event outside the markers is kept.
		/// </summary>
		public void ReplaceBlockInEvent(string[] eventName, string code, string markerStart, string markerEnd)
		{
			string block = markerStart + Environment.NewLine + code + Environment.NewLine + markerEnd;

			List<string> eventStart = new List<string>();
			eventStart.Add("Event");
			eventStart.AddRange(eventName);
			string[] eventEnd = new string[] { "EndEvent" };

			int first, last, bodyFirst, bodyLast;
			if (!FindBlock(eventStart.ToArray(), eventEnd, 0, out first, out last, out bodyFirst, out bodyLast))
			{
				string separator = m_Text.Length == 0 || m_Text.EndsWith("\n") ? string.Empty : Environment.NewLine;
				Replace(m_Text.Length, m_Text.Length, separator + "Event " + string.Join(" ", eventName) + Environment.NewLine +
					block + Environment.NewLine + "EndEvent" + Environment.NewLine);
				return;
			}

			int markFirst, markLast, markBodyFirst, markBodyLast;
			if (FindBlock(new string[] { markerStart }, new string[] { markerEnd }, bodyFirst, out markFirst, out markLast, out markBodyFirst, out markBodyLast) &&
				markLast < last)
			{
				Replace(m_Tokens[markFirst].Start, End(markLast), block);
			}
			else
			{
				// Right after the event's name, on a line of its own.
				int position = End(bodyFirst - 1);
				Replace(position, position, Environment.NewLine + block);
			}
		}

		#endregion

		#region Words

		private bool FindBlock(string[] startTokens, string[] endTokens, int fromToken, out int first, out int last, out int bodyFirst, out int bodyLast)
		{
			first = last = bodyFirst = bodyLast = -1;
			int start = Find(startTokens, Math.Max(fromToken, 0));
			if (start < 0)
				return false;
			int end = Find(endTokens, start + startTokens.Length);
			if (end < 0)
				return false;
			first = start;
			bodyFirst = start + startTokens.Length;
			bodyLast = end - 1;
			last = end + endTokens.Length - 1;
			return true;
		}

		private int Find(string[] tokens, int from)
		{
			for (int i = from; i + tokens.Length <= m_Tokens.Count; i++)
			{
				bool match = true;
				for (int j = 0; j < tokens.Length && match; j++)
					match = string.Equals(m_Tokens[i + j].Text, tokens[j].Trim(), StringComparison.OrdinalIgnoreCase);
				if (match)
					return i;
			}
			return -1;
		}

		private int End(int tokenIndex)
		{
			return m_Tokens[tokenIndex].Start + m_Tokens[tokenIndex].Length;
		}

		private string Range(int firstToken, int lastToken)
		{
			int start = m_Tokens[firstToken].Start;
			return m_Text.Substring(start, End(lastToken) - start);
		}

		private void Replace(int start, int end, string text)
		{
			SetText(m_Text.Substring(0, start) + text + m_Text.Substring(end));
		}

		private void SetText(string text)
		{
			m_Text = text;
			m_Tokens = Tokenize(text);
		}

		/// <summary>
		/// Words are names (letters, digits, '_', '&amp;'), comments ("/* */" and "//" to the end
		/// of the line), string literals ('...' or "...") and single other characters; white
		/// space separates them.
		/// </summary>
		private static List<Token> Tokenize(string text)
		{
			List<Token> tokens = new List<Token>();
			int i = 0;
			while (i < text.Length)
			{
				char c = text[i];
				int start = i;
				if (char.IsWhiteSpace(c))
				{
					i++;
					continue;
				}
				if (c == '/' && i + 1 < text.Length && text[i + 1] == '*')
				{
					int close = text.IndexOf("*/", i + 2, StringComparison.Ordinal);
					i = close < 0 ? text.Length : close + 2;
				}
				else if (c == '/' && i + 1 < text.Length && text[i + 1] == '/')
				{
					while (i < text.Length && text[i] != '\r' && text[i] != '\n')
						i++;
				}
				else if (c == '"' || c == '\'')
				{
					i++;
					while (i < text.Length && text[i] != c)
						i++;
					i = Math.Min(i + 1, text.Length);
				}
				else if (char.IsLetterOrDigit(c) || c == '_' || c == '&')
				{
					while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '&'))
						i++;
				}
				else
				{
					i++;
				}
				Token token;
				token.Start = start;
				token.Length = i - start;
				token.Text = text.Substring(start, i - start);
				tokens.Add(token);
			}
			return tokens;
		}

		#endregion
	}
}
