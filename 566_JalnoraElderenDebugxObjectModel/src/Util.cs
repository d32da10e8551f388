/*
 * Static helpers for reading token text: spotting and unquoting literals, and parsing numbers that
 * may be wrapped in single quotes.
 */
using System;

namespace Jalnora.Elderen.Debugx.ObjectModel
{
	internal sealed class Util
	{
		private Util()
		{
		}

		public static bool IsLiteral(string text)
		{
			text = text.Trim();
			// The length checks stop a bare ''' from counting as both start and end.
			return (text.StartsWith("'''") && text.EndsWith("'''") && text.Length>5) || (text.StartsWith("'\"") && text.EndsWith("\"'") && text.Length>3);
		}

		public static string ToLiteral(string text)
		{
			if(text.Trim().StartsWith("'''") && text.Trim().EndsWith("'''") && text.Trim().Length>5)
			{
				text=text.Substring(2, text.Length-4);
			}
			else if(text.Trim().StartsWith("'\"") && text.Trim().EndsWith("\"'") && text.Trim().Length>3)
			{
				text=text.Substring(1, text.Length-2);
			}
			// Doubled single quotes collapse to one, e.g. it''s becomes it's.
			text=text.Replace("''", "'");
			return text;
		}

		public static bool IsNumeric(string text)
		{
			if(text.StartsWith("'"))
			{
				text = text.Substring(1);
			}
			if(text.EndsWith("'"))
			{
				text = text.Substring(0, text.Length-1);
			}
			int value;
			return int.TryParse(text, out value);
		}
		
		/// <summary>
		/// Strips at most one quote at each end, so '12' gives 12. int.Parse throws on anything
		/// else, including an empty string.
		/// </summary>
		public static int ToNumber(string text)
		{
			if(text.StartsWith("'"))
			{
				text = text.Substring(1);
			}
			if(text.EndsWith("'"))
			{
				text = text.Substring(0, text.Length-1);
			}
			return int.Parse(text);			
		}
	}
}
