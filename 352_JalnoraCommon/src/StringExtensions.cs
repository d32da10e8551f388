// Written from its callers (565's Helper/ExportItemFilterHelper.cs, KBTaskItem): the string tests
// they call as extension methods of Jalnora.Common; no part holds them.
using System;

namespace Jalnora.Common
{
	/// <summary>
	/// Emptiness tests on strings, called as extension methods.
	/// </summary>
	public static class StringExtensions
	{
		public static bool IsNullOrEmpty(this string text)
		{
			return string.IsNullOrEmpty(text);
		}

		public static bool IsNotNullNorEmpty(this string text)
		{
			return !string.IsNullOrEmpty(text);
		}
	}
}
