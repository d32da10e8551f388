using Jalnora.Architecture.Common.Objects;
using System;
using Jalnora.Common.Tracing;

namespace GeneXus.Server.Common.Extensions
{
	internal static class KBObjectExtensions
	{
		public static void UpdateVersionDate(this KBObject obj)
		{
			// Only moves the version date forward; an older timestamp leaves it unchanged.
			TraceManager.DebugF($"SetVersionDate-> KBObject:{obj.GetFullName()}, Timestamp:{obj.Timestamp}, VersionDate:{obj.VersionDate}");
			// Si fecha del objeto es mayor a la fecha de versión del objeto se guarda la fecha del objeto como versión
			if (obj.Timestamp > obj.VersionDate)
			{
				obj.SetVersionDate(obj.Timestamp);
			}
		}

		public static void AdjustServerVersionDate(this KBObject obj)
		{
			// If the object is new, doesn't has version date yet.
			if (obj.VersionDate != DateTime.MinValue)
			{
				obj.UpdateVersionDate();
			}
		}

		public static void SetVersionDate(this KBObject obj, DateTime versionDate)
		{
			obj.Model.SaveVersionDate(obj.Key, versionDate);
		}

	}
}
