using System;

namespace Jalnora.Udm.Framework.Helpers
{
	internal static class TimestampHelper
	{
		/// <summary>The UTC time of a timestamp stored the legacy way, in Unix seconds.</summary>
		internal static DateTime LegacyTimestamp(uint timestamp)
		{
			return DateTimeOffset.FromUnixTimeSeconds(timestamp).UtcDateTime;
		}
	}
}
