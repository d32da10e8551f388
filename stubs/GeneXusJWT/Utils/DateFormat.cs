// Part of the stand-in for GeneXusJWT.dll: the library's date text, "yyyy/MM/dd HH:mm:ss" in UTC,
// and its Unix time.
using System;
using System.Globalization;

namespace GeneXusJWT.Utils
{
	internal static class DateFormat
	{
		internal const string Pattern = "yyyy/MM/dd HH:mm:ss";
		private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		internal static string Format(DateTime utc)
		{
			return utc.ToString(Pattern, CultureInfo.InvariantCulture);
		}

		internal static long UnixTime(string date)
		{
			DateTime parsed = DateTime.ParseExact((date ?? "").Trim(), Pattern, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
			return (long)(parsed - Epoch).TotalSeconds;
		}

		internal static long Now()
		{
			return (long)(DateTime.UtcNow - Epoch).TotalSeconds;
		}
	}
}
