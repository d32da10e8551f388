/*
 * Adds a Capitalize extension for strings. It lowercases the whole text, then uppercases each
 * letter that starts the string or follows whitespace.
 */
using System;

namespace Jalnora.Gam.Helpers
{
    public static class StringHelper
    {
        /// <summary>
        /// Capitalizes the first letter of each word of a string.
        /// </summary>
        public static string Capitalize(this string str)
        {
            if (String.IsNullOrEmpty(str))
                return str == null ? null : String.Empty;

            char[] ch = str.ToLower().ToCharArray();

            bool first = true;
            for (int i = 0; i < ch.Length; i++)
            {
                if (Char.IsLetter(ch[i]) && first)
                    ch[i] = Char.ToUpper(ch[i]);

                // The flag looks only at the previous character. "o'neil smith" gives "O'neil
                // Smith", and "1st place" gives "1st Place", because the leading digit clears the
                // flag.
                first = Char.IsWhiteSpace(ch[i]);
            }

            return new String(ch);
        }
    }
}
