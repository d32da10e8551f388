using System.Globalization;

namespace Jalnora.Common.Helpers.Strings
{
	/// <summary>
	/// Helpers for the text forms the editors accept, and the name and text forms of the helpers' own callers.
	/// </summary>
	public static class Format
	{
		/// <summary>
		/// The default description of a name: its words apart, e.g. "CustomerName" or
		/// "Customer_Name" gives "Customer Name".
		/// </summary>
		public static string GetDescription(string name)
		{
			if (string.IsNullOrEmpty(name))
				return name;
			System.Text.StringBuilder description = new System.Text.StringBuilder(name.Length + 8);
			for (int i = 0; i < name.Length; i++)
			{
				char c = name[i];
				if (c == '_')
					c = ' ';
				else if (i > 0 && char.IsUpper(c) && (char.IsLower(name[i - 1]) || (i + 1 < name.Length && char.IsUpper(name[i - 1]) && char.IsLower(name[i + 1]))))
					description.Append(' ');
				description.Append(c);
			}
			return description.ToString().Trim();
		}

		/// <summary>
		/// Splits an inline definition "Name=Definition" (e.g. "CustomerName=Character(20)") into its
		/// name and definition, both trimmed. Text with no '=' is all name, with an empty definition,
		/// and gives false.
		/// </summary>
		public static bool ParseInlineDefinition(string text, out string name, out string definition)
		{
			text = text ?? string.Empty;
			int separator = text.IndexOf('=');
			if (separator < 0)
			{
				name = text.Trim();
				definition = string.Empty;
				return false;
			}

			name = text.Substring(0, separator).Trim();
			definition = text.Substring(separator + 1).Trim();
			return true;
		}

		/// <summary>
		/// The name in one casing (lower case), so names that differ only in case compare equal.
		/// </summary>
		public static string NormalizeCase(this string name)
		{
			return name.ToLower(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Whether the text holds anything other than white space.
		/// </summary>
		public static bool HasText(this string text)
		{
			return !string.IsNullOrWhiteSpace(text);
		}

		/// <summary>
		/// string.Format with the invariant culture, so the text does not depend on the user's
		/// settings.
		/// </summary>
		public static string StringFormat(string format, params object[] args)
		{
			return string.Format(CultureInfo.InvariantCulture, format, args);
		}
		/// <summary>
		/// The words of a name, split as GetDescription splits them ("CustomerNameCollection" gives
		/// "Customer", "Name", "Collection").
		/// </summary>
		public static string[] GetNameComponents(string name)
		{
			string description = GetDescription(name);
			return string.IsNullOrEmpty(description) ? new string[0] : description.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
		}

		/// <summary>
		/// The text form of an integer in data type definitions (digits only).
		/// </summary>
		public const string IntegerRegularExpression = "[0-9]+";

		public static string FormatInteger(int value)
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Reads an integer written by FormatInteger; false, with 0, when the text is not one.
		/// </summary>
		public static bool ParseInteger(string text, out int value)
		{
			return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
		}

		/// <summary>
		/// The text as an identifier: every character that is not a letter, digit or underscore
		/// becomes the replacement, and the replacement goes first when the text starts with a
		/// digit, e.g. "my-app 2" with "_" gives "my_app_2" and "2go" gives "_2go".
		/// </summary>
		public static string MakeIdentifier(string text)
		{
			return MakeIdentifier(text, "_");
		}

		public static string MakeIdentifier(string text, string replacement)
		{
			if (string.IsNullOrEmpty(text))
				return text;
			System.Text.StringBuilder identifier = new System.Text.StringBuilder(text.Length + 1);
			if (char.IsDigit(text[0]))
				identifier.Append(replacement);
			foreach (char c in text)
			{
				if (char.IsLetterOrDigit(c) || c == '_')
					identifier.Append(c);
				else
					identifier.Append(replacement);
			}
			return identifier.ToString();
		}
	}
}
