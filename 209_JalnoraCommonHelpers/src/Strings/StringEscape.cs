using System.Text;

namespace Jalnora.Common.Helpers.Strings
{
	/// <summary>
	/// Escapes characters that a text must not hold, so it can be stored between separators.
	/// escapeChars[0] is the escape character; the rest are pairs: a character to hide and the
	/// code written after the escape character in its place. The escape character itself is
	/// written twice.
	/// </summary>
	public static class StringEscape
	{
		public static string Escape(string value, char[] escapeChars)
		{
			if (string.IsNullOrEmpty(value))
				return value;
			char escape = escapeChars[0];
			StringBuilder sb = new StringBuilder(value.Length);
			foreach (char c in value)
			{
				if (c == escape)
				{
					sb.Append(escape).Append(escape);
					continue;
				}
				int i = 1;
				while (i + 1 < escapeChars.Length && escapeChars[i] != c)
					i += 2;
				if (i + 1 < escapeChars.Length)
					sb.Append(escape).Append(escapeChars[i + 1]);
				else
					sb.Append(c);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Undoes Escape with the same characters; an unknown code after the escape character is
		/// kept as it is.
		/// </summary>
		public static string Unescape(string value, char[] escapeChars)
		{
			if (string.IsNullOrEmpty(value))
				return value;
			char escape = escapeChars[0];
			StringBuilder sb = new StringBuilder(value.Length);
			for (int p = 0; p < value.Length; p++)
			{
				char c = value[p];
				if (c != escape || p + 1 == value.Length)
				{
					sb.Append(c);
					continue;
				}
				char code = value[++p];
				if (code == escape)
				{
					sb.Append(escape);
					continue;
				}
				int i = 2;
				while (i < escapeChars.Length && escapeChars[i] != code)
					i += 2;
				sb.Append(i < escapeChars.Length ? escapeChars[i - 1] : code);
			}
			return sb.ToString();
		}
	}
}
