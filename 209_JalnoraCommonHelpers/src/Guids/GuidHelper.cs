using System;

namespace Jalnora.Common.Helpers.Guids
{
	public static class GuidHelper
	{
		/// <summary>
		/// False, with Guid.Empty, for a null or malformed string; no exception is thrown.
		/// </summary>
		public static bool TryParse(string value, out Guid guid)
		{
			return Guid.TryParse(value, out guid);
		}

		/// <summary>
		/// The Guid as 32 hex digits with no braces or dashes, e.g. for a key derived from it.
		/// </summary>
		public static string Stringify(Guid guid)
		{
			return guid.ToString("N");
		}
	}
}
