/*
 * Read-only string-template functions that turn a key into a double-quoted literal, a
 * single-quoted literal or an image name, using the StringUtils helpers. The quoting functions
 * first strip any outer quote, then escape embedded quotes of the target kind with a backslash,
 * then wrap the result.
 */
using Jalnora.Common.Helpers.StringTemplate;
using System;

namespace SolneTo.SmartDevices.Extensions
{
    public class DoubleQuoteString : STFunctionBase
    {
        public override string this[string key]
        {
            // Unquoting comes before escaping so the old outer quotes are not escaped into the
            // content: 'a"b' becomes "a\"b".
            get { return StringUtils.DoubleQuoteString(StringUtils.EscapeDoubleQuote(StringUtils.Unquote(key)))  ;}
            set { throw new NotImplementedException(); }
        }


    }


    public class QuoteString : STFunctionBase
    {
        public override string this[string key]
        {
            get { return StringUtils.QuoteString(StringUtils.EscapeQuote(StringUtils.Unquote(key))); }
            set { throw new NotImplementedException(); }
        }


    }

    public class ToImageName : STFunctionBase
    {
        public override string this[string key]
        {
            // Lowercases and turns dots into underscores, so Logo.Main becomes logo_main.
            get { return key.ToLower().Replace(".", "_"); }
            set { throw new NotImplementedException(); }
        }
    }

    public class StringUtils
    {
        public static string Unquote(string s)
        {
            // Checks only the first character and assumes a matching closing quote, so it removes
            // both the first and the last character.
            if (s.StartsWith("'") || s.StartsWith("\""))
                return s.Substring(1, s.Length - 2);
            return s;
        }

        public static string DoubleQuoteString(string s)
        {
            return string.Format("\"{0}\"", s);
        }

        public static string QuoteString(string s)
        {
            return string.Format("'{0}'", s);
        }

        public static string EscapeDoubleQuote(string s)
        {
            return s.Replace("\"", "\\\"");
        }

        public static string EscapeQuote(string s)
        {
            return s.Replace("'", "\\'");
        }
    }
}
