namespace Jalnora.Common.Helpers.Strings
{
	/// <summary>
	/// Helpers for the text forms the editors accept.
	/// </summary>
	public static class Format
	{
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
	}
}
