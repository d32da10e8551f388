// Written from its callers (496's MetadataWriterHelper, ADOXDatabaseInfoLoader, iSeriesDatabaseInfoLoader;
// 734's DVGSystemClass and others): the reverse engineering's string helpers, which no part holds.
using System;

namespace Jalnora.ReverseEngineering.Config.Util
{
	public class StringUtil
	{
		/// <summary>
		/// Whether the two strings are equal, ignoring case; two nulls are equal.
		/// </summary>
		public static bool EqualsIgnoreCase(string a, string b)
		{
			return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
		}
	}
}
