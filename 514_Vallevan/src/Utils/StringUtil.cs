/*
 * String helpers: replace, whole-string regex match, right-trim, 1-based substring, SQL-LIKE-style
 * matching through a built regex, padding, casing and search. Several object overloads return null
 * or DBNull inputs as they are, or return DBNull for them.
 */
using System;
using System.Globalization;

namespace Vallevan.Utils
{
	public class StringUtil
	{
		public static string StringReplace(string expression, string replaced, string replacement)
		{
			return expression.Replace(replaced, replacement);
		}

		public static bool RegExMatch(string svalue, string expression)
		{
			System.Text.RegularExpressions.Match match;
			match = System.Text.RegularExpressions.Regex.Match(svalue, expression);
			// True only if the first match starts at 0 and covers the whole string. Example:
			// pattern "ab" on "abc" matches at 0 with length 2, so the result is false.
			return match.Success && match.Index==0 && match.Length==svalue.Length;
		}

		public static object ObjectStringRightTrim(object o)
		{
			if ((o == null) || (o == System.DBNull.Value)) 
			{
				return o;
			}
			string a = o as string;
			if (a != null)
			{
				// Only trailing space characters are removed, not tabs or other whitespace;
				// non-string objects are returned unchanged.
				return a.TrimEnd(' ');
			}

			return o;
		}

		public static string RTrim(string a)
		{
			return a.TrimEnd(' ');
		}

		// Return specified number of characters from string expression
		// Could be done in C# string helper class
		public static string Substring(string strIn, int first, int len)
		{
			// first is 1-based on input. Example: ("hello", 2, 3) gives "ell".
			first--; //Decrement the start position as C# is zero based
			
			try
			{
				// A length running past the end is clipped. Example: ("hello", 4, 10) makes len 2,
				// giving "lo". A start past the end or below 1 makes Substring throw, and the
				// catch returns "".
				if ((strIn.Length) <= (first+len))
				{
					len = (strIn.Length - first);
				}
				return strIn.Substring(first, len);
			}
			catch
			{
				return "";
			}
		}

		public static string Str(decimal value, int length, int decimalPlaces)
		{
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		public static bool ObjectStringEquals(object a, object b)
		{
			string strA = a as string;
			string strB = b as string;
			if ((strA != null) && (strB != null))
			{
				// Two strings compare equal when they differ only in trailing spaces; the
				// comparison is case-sensitive and uses the current culture.
				return String.Compare(strA.TrimEnd(' '), strB.TrimEnd(' '), false/*ignoreCase*/, CultureInfo.CurrentCulture) == 0;
			}
			else
			{
				return a.Equals(b);
			}
		}	

		public static bool Like(string str, string ptrn)
		{
			int i;
			int x = 0;
			string sb = "";
			char  ch=' ';
			char prev=' ';

			// Each pattern character is turned into regex text. % becomes ".*" and _ becomes ".",
			// and the listed regex metacharacters are escaped with a backslash.
			for ( i = ptrn.Length - 1; x <= i; x++ )
			{
				prev = ch;
				ch = ptrn[x];
				switch ( ch )
				{
					case '#':
					case '$':
					case '*':
					case '+':
					case '.':
					case ':':
					case '<':
					case '>':
					case '@':
					case '\\':
					case '^':
					case '|':
					case '~':
						sb += @"\" + ch;
						break;
					case '%':
						sb += ".*";
						break;
					case '_':
						sb += ".";
						break;
					default:
						sb += ch;
						break;
				}
			}

			// The regex is not anchored, so a match anywhere in str counts. Example: pattern "b"
			// gives true for "abc".
			System.Text.RegularExpressions.Regex checkMask = new System.Text.RegularExpressions.Regex(@sb);
			System.Text.RegularExpressions.Match match = checkMask.Match(str);
			return match.Success;
		}

		//*************** Start convert function ***************//
		// Convert Strings to Numerics 
		public static double ToNumeric(string strNumber)
		{
			// Uses the current culture's number format, unlike NumberUtil.Val, and throws on bad
			// input.
			return Convert.ToDouble(strNumber);
		}
		//*************** End convert function ***************//

		//*************** Start string formatting functions ***************//
		// Pads right
		public static string PadRight(string strNumber, int length, string charFill)
		{
			// Only the first character of charFill is used; an empty charFill throws
			// IndexOutOfRangeException.
			return strNumber.PadRight(length, charFill[0]);
		}

		public static object PadRight(object strNumber, int length, string charFill)
		{
			if ((strNumber == null) || (strNumber == System.DBNull.Value)) 
			{
				// null and DBNull both come back as DBNull; any other object is padded via its
				// ToString text.
				return System.DBNull.Value;
			}

			return strNumber.ToString().PadRight(length, charFill[0]);
		}

		// Pads Left
		public static string PadLeft(string strNumber, int length, string charFill)
		{
			return strNumber.PadLeft(length, charFill[0]);
		}

		public static object PadLeft(object strNumber, int length, string charFill)
		{
			if ((strNumber == null) || (strNumber == System.DBNull.Value)) 
			{
				return System.DBNull.Value;
			}

			return strNumber.ToString().PadLeft(length, charFill[0]);
		}

		// ToUpper
		public static string ToUpper(string strLow)
		{
			return strLow.ToUpper();
		}

		// This is PROPCASE()
		public static string ToProperCase(string strLow)
		{
			string[] Words;
			string Delimeter;
			string Temp;		
	
			Temp = "";
			Delimeter  = "";
			
			if (strLow.TrimEnd(' ').Length > 0)
			{
				// Splitting on spaces with empty entries removed, and rejoining with single
				// spaces, collapses runs of spaces. Example: "  hELLO   wORLD " gives "Hello
				// World".
				Words = strLow.Split(new string[]{" "}, StringSplitOptions.RemoveEmptyEntries);
				foreach (string word in Words)
				{
					Temp = Temp + Delimeter + word[0].ToString().ToUpper() + word.Substring(1, word.Length-1).ToLower();
					Delimeter = " ";
				}
			}
			
			return Temp;
		}

		// <summary>
		// Sentence casing for the first character of each sentence
		// </summary>		
		public static string ToSentenceCase(string strLow)
		{
			string Temp;
			string strNoLeadBlanks =
				strLow.TrimStart(' ');
			Temp = "";

			if (strNoLeadBlanks.Length > 0)
			{
				// Leading spaces are dropped, the first character is upper-cased and the rest
				// lower-cased. Example: "  hELLO. wORLD" gives "Hello. world".
				Temp = strNoLeadBlanks[0].ToString().ToUpper() + strNoLeadBlanks.Substring(1, strNoLeadBlanks.Length-1).ToLower();
			}

			return Temp;
		}

		public static int StringSearch(string sSource, string sValue, int nPos)
		{
			// The index is zero-based, with -1 when not found.
			return sSource.IndexOf(sValue, nPos);
		}

		public static int StringSearchRev(string sSource, string sValue, int nPos)
		{
			// nPos is negated before use, so callers pass a negative position. Example: -5
			// searches backward from index 5.
			return sSource.LastIndexOf(sValue, nPos*-1);
		}		
	}
}
