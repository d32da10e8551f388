/*
 * Reads and writes single-line Prolog facts. Parse splits a line into a name and its top-level
 * arguments, using ParseList to follow nesting and quotes, and ToString writes the fact back in
 * name(arg,...) form. The other static helpers strip quoting from strings and atoms and build
 * bracketed lists.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Build
{
	internal class PrologFact
	{
		private readonly string m_Name;
		private readonly List<string> m_Parameters;
		/// <summary>
		/// These characters end the name, and leading ones are stripped first, so .foo(a) yields
		/// the name foo.
		/// </summary>
		private const string k_DelimiterChars = "()., \t\r\n";

		private PrologFact(string name, IEnumerable<string> parameters)
		{
			m_Name = name;
			m_Parameters = new List<string>(parameters);
		}
		public string Name
		{
			get { return m_Name; }
		}
		public List<string> Parameters
		{
			get { return m_Parameters; }
		}

		/// <summary>
		/// Starts at index 1 to skip the opening bracket and splits on commas outside quotes and
		/// nested brackets, stopping at the matching closing parenthesis. For (a, [b,c], 'x,y') it
		/// returns a, [b,c] and 'x,y'. For [a,b] the closing bracket adds b. Doubled quotes inside
		/// a string toggle the state twice, so they stay inside it.
		/// </summary>
		public static List<string> ParseList(string line, out int Idx)
		{
			List<string> parameters = new List<string>();
			int IdxEnd = line.Length;
			Idx = 1;
			int ParentLevel = 0;
			bool InString = false;
			bool InStringQuote = false;
			bool SkipEscaped = false;

			int Idx_anterior = Idx;
			while (Idx < IdxEnd)
			{
				bool EscapedLevel = false;
				if (SkipEscaped)
				{
					SkipEscaped = false;
				}
				else
				{
					switch (line[Idx])
					{
						// A 0 outside a string followed by a quote keeps that quote from opening a
						// string and skips the character after it, so 0', is not read as a
						// separator.
						case '0': //We don't consider the escape inside a character
							EscapedLevel |= !InString;
							break;
						case '\'':
							if (!InStringQuote)
								InString = !InString;
							else
								SkipEscaped = true;
							break;
						case '(':
							if (!InString)
								++ParentLevel;
							break;
						case ')':
							if (!InString)
							{
								if (ParentLevel == 0)
								{
									string parameter = line.Substring(Idx_anterior, Idx - Idx_anterior).Trim();
									parameters.Add(parameter);
									Idx_anterior = Idx + 1;
									IdxEnd = Idx;
								}
								else
									--ParentLevel;
							}
							break;
						case '[':
							if (!InString)
							{
								++ParentLevel;
							}
							break;
						case ']':
							if (!InString)
							{
								if (ParentLevel == 0)
								{
									string parameter = line.Substring(Idx_anterior, Idx - Idx_anterior).Trim();
									parameters.Add(parameter);
									Idx_anterior = Idx + 1;
								}
								--ParentLevel;
							}
							break;
						case ',':
							if (ParentLevel == 0 && !InString)
							{
								string parameter = line.Substring(Idx_anterior, Idx - Idx_anterior).Trim();
								parameters.Add(parameter);
								Idx_anterior = Idx + 1;
							}
							break;
					}
					InStringQuote = EscapedLevel;
				}
				++Idx;
			}
			return parameters;
		}
		public static string BuildList(string[] parameters)
		{
			return "[" + string.Join(", ", parameters) + "]";
		}
		/// <summary>
		/// Strips one pair of ' or $ delimiters and halves doubled inner ones, so 'it''s' becomes
		/// it's.
		/// </summary>
		public static string PrologStringToString(string prologString)
		{
			if (string.IsNullOrEmpty(prologString)) return prologString;
			prologString = prologString.Trim();
			foreach (string delimiter in new string[] { "'", "$" })
			{
				if (prologString.StartsWith(delimiter) && prologString.EndsWith(delimiter))
				{
					prologString = prologString.Substring(1, prologString.Length - 2);
					return string.Join(delimiter, prologString.Split(new string[] { delimiter + delimiter }, StringSplitOptions.None));
				}
			}
			return prologString;
		}
		public static PrologFact Parse(string line)
		{
			int Idx;

			if (line == null || line.Trim().Length <= 0)
				return null;
			line = line.TrimStart(k_DelimiterChars.ToCharArray());
			if (line.Length == 0)
				return null;
			int Aux = line.IndexOfAny(k_DelimiterChars.ToCharArray());
			if (Aux == -1)
				Aux = line.Length;
			string name = line.Substring(0, Aux);
			line = line.Substring(Aux);

			// A name with no bracket gives an empty list, while foo() gives one empty parameter.
			List<string> parameters = ParseList(line, out Idx);

			return new PrologFact(name, parameters);
		}
		public static string ParseAtom(string atom)
		{
			if (atom.StartsWith("'") && atom.EndsWith("'"))
			{
				return atom.Substring(1, atom.Length - 2).Replace("\\\\", "\\");
			}
			return atom;
		}
		public override string ToString()
		{
			if (Parameters.Count == 0)
				return Name;
			else
				return Name + "(" + String.Join(",", Parameters) + ")";
		}
	}
}
