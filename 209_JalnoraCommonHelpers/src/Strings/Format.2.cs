using System.Globalization;

namespace Jalnora.Common.Helpers.Strings
{
	/// <summary>
	/// The rest of Format: the name and text forms of the helpers' own callers.
	/// </summary>
	public static partial class Format
	{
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
	}
}
