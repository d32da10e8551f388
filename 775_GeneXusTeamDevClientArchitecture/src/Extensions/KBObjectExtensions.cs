/*
 * Per-object wrappers over the owning model's sync bookkeeping. Version dates are stored through
 * the model under the object's key. Update conflicts are saved as the conflict name serialized
 * with BinaryFormatter, keyed by entity key and version id, and the model-side reader only accepts
 * string payloads.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Linq;
using Jalnora.Common.Tracing;

namespace GeneXus.TeamDevClient.Architecture.BL.Extensions
{
	internal static class KBObjectExtensions
	{
		public static void UpdateVersionDate(this KBObject obj)
		{
			TraceManager.DebugF(
				$"SetVersionDate-> KBObject:{obj.GetFullName()}, Timestamp:{obj.Timestamp}, VersionDate:{obj.VersionDate}");
			// Only moves the version date forward; a timestamp at or before the current version
			// date leaves it unchanged.
			if (obj.Timestamp > obj.VersionDate)
			{
				obj.SetVersionDate(obj.Timestamp);
			}
		}

		public static void AdjustServerVersionDate(this KBObject obj)
		{
			// Objects whose version date is still DateTime.MinValue are skipped.
			if (obj.VersionDate != DateTime.MinValue)
			{
				obj.UpdateVersionDate();
			}
		}

		public static void SetVersionDate(this KBObject obj, DateTime versionDate)
		{
			obj.Model.SaveVersionDate(obj.Key, versionDate);
		}

		public static KBObject GetLastSynchedVersion(this KBObject obj)
		{
			return (KBObject)obj.Model.EntityGetLastSynchedVersion(obj.Key);
		}
		public static void SetUpdateConflict(this Entity entity, KBModel model,
			UpdateConflict conflict, DateTime time)
		{
			// Stored as the enum name, e.g. "UpdateOfModified", which the reader maps back by
			// string comparison.
			byte[] bytes = GetDataByteArray(conflict.ToString());

			model.SaveEntityOutput(entity.Key, entity.VersionId, (int)ModelEntityOutputType.UpdateConflict,
				0, time, bytes);
		}
		public static byte[] GetDataByteArray(string text)
		{
			BinaryFormatter formatter = new BinaryFormatter();

			using (MemoryStream stream = new MemoryStream())
			{
				formatter.Serialize(stream, text);
				stream.Seek(0, SeekOrigin.Begin);
				return stream.ToArray();
			}
		}
		public static UpdateConflict GetUpdateConflict(this KBObject obj)
		{
			return obj.Model.GetUpdateConflict(obj.Key, obj.VersionId);
		}
	}
}
