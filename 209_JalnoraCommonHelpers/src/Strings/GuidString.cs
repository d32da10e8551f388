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
	}
}
