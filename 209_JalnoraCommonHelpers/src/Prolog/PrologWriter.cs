/*
 * Capitalizes the first character and lowercases the rest, so "hELLO" becomes "Hello".
 */
using System;

namespace Jalnora.Common.Helpers.Prolog
{
	public class PrologWriter
	{
		public PrologWriter()
		{
		}

		public static string ToPrologCase(string s)
		{
			if (s.Length < 2)
			{
				return s;
			}
			return s[0].ToString().ToUpper() + s.Substring(1).ToLower();
		}

	}
}
