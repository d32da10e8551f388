using System;

namespace Jalnora.Common.Helpers.Strings
{
	/// <summary>
	/// Reads a Guid from text in any of the forms Guid accepts; null, empty or malformed text
	/// reads as no Guid.
	/// </summary>
	public static class GuidString
	{
		public static bool TryParseGuid(string text, out Guid guid)
		{
			return Guid.TryParse(text, out guid);
		}

		/// <summary>
		/// Reads a composite key "guid-rest" (a 36-character Guid, a '-' and the rest, e.g. a type
		/// Guid and an object name); false, with an empty Guid and null rest, for any other text.
		/// </summary>
		public static bool TryParseGuidPrefix(string text, out Guid guid, out string rest)
		{
			rest = null;
			guid = Guid.Empty;
			if (text == null || text.Length < 37 || text[36] != '-' || !Guid.TryParse(text.Substring(0, 36), out guid))
				return false;
			rest = text.Substring(37);
			return true;
		}
	}
}
