using System;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using System.Runtime.Serialization.Formatters.Binary;
using Jalnora.Common.Tracing;
using Jalnora.Udm.Framework;

namespace Jalnora.TeamDevClient.Common.Extensions
{
	static class KBObjectExtensions
	{
		/// <summary>
		/// Must equal KBModelExtensions.UPDATE_CONFLICT_OUTPUT, because conflicts written here are
		/// read back there.
		/// </summary>
		const int UPDATE_CONFLICT_OUTPUT = 509;

		public static void UpdateVersionDate(this KBObject obj)
		{
			TraceManager.DebugF($"SetVersionDate-> KBObject:{obj.GetFullName()}, Timestamp:{obj.Timestamp}, VersionDate:{obj.VersionDate}");
			// The version date is only ever raised to match the Timestamp and never lowered.
			// Example: Timestamp 10:05 with VersionDate 10:00 stores 10:05.
			if (obj.Timestamp > obj.VersionDate)
			{
				// Ensure objects version date are over the timestamp, minimum the timestamp.
				obj.SetVersionDate(obj.Timestamp);
			}
		}

		// Raises the version date, if not already MinValue.
		// When adding an object to the model, version date = MinValue because it's not in the server
		public static void AdjustServerVersionDate(this KBObject obj)
		{
			// A MinValue version date marks an object not yet on the server, so raising it would
			// make it look as if it had been synced.
			if (obj.VersionDate != DateTime.MinValue)
			{
				obj.UpdateVersionDate() ;
			}
		}

		// The last known db server timestamp, doesn't matter if is still the last version or not.
		static public void SetVersionDate(this KBObject obj, DateTime versionDate)
		{
			obj.Model.SaveVersionDate(obj.Key, versionDate);
		}

		/// <summary>
		/// Return the version pointed by the last commit in the server.
		/// </summary>
		/// <param name="obj">this object</param>
		static public KBObject GetLastSynchedVersion(this KBObject obj)
		{
			// The cast assumes the key is not a model key. The result is null when no version is
			// found.
			return (KBObject)KBModelExtensions.GetLastSynchedVersion(obj.Model, obj.Key);
		}

		static public void SetUpdateConflict(this Entity entity, KBModel model, UpdateConflict conflict, DateTime time)
		{
			// The enum name is stored as a serialized string. GetUpdateConflictFromData maps any
			// name it does not recognise to Divergent.
			byte[] data = GetDataByteArray(conflict.ToString());

			model.SaveEntityOutput(entity.Key, entity.VersionId, 
				UPDATE_CONFLICT_OUTPUT, 0, time, data);
		}
		
		public static byte[] GetDataByteArray(string text)
		{
			BinaryFormatter bf = new BinaryFormatter();
			using (MemoryStream ms = new MemoryStream())
			{
				bf.Serialize(ms, text);
				ms.Seek(0, SeekOrigin.Begin);

				return ms.ToArray();
			}
		}

		/// <summary>
		/// Get the update conflict for this object, or UpdateConflict.NoConflict if there is none.
		/// </summary>
		/// <param name="obj">this object</param>
		/// <returns>use conflict value</returns>
		public static UpdateConflict GetUpdateConflict(this KBObject obj)
		{
			return KBModelExtensions.GetUpdateConflict(obj.Model, obj.Key, obj.VersionId);
		}
	}
}
