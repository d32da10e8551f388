/*
 * Title-cases text: lowercases everything, then uppercases letters at the start or after
 * whitespace.
 */
using System;
namespace Jalnora.Gam.Helpers
{
	public static class StringHelper
	{
		public static string Capitalize(this string str)
		{
			if(string.IsNullOrEmpty(str))
			{
				return str;
			}
			char[] array = str.ToLower().ToCharArray();
			bool flag = true;
			for (int i = 0; i < array.Length; i++)
			{
				if (char.IsLetter(array[i]) && flag)
				{
					array[i] = char.ToUpper(array[i]);
				}
				// "hELLO wORLD" becomes "Hello World", but "'hi" stays "'hi" because any
				// non-whitespace character clears the flag.
				flag = char.IsWhiteSpace(array[i]);
			}
			return new string(array);
		}
	}
}
