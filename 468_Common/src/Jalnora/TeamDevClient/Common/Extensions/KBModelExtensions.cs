using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Architecture.Common.Services.TeamDev;
using XPath = GotDotNet.XPath;

namespace Jalnora.TeamDevClient.Common.Extensions
{
	/// <summary>
	/// Extension helpers that read and store per-model sync state: version, commit and update
	/// dates, the remote version link, lock flags, update conflicts and per-version sync dates.
	/// </summary>
	static class KBModelExtensions
	{
		/// <summary>
		/// The element and attribute names below make up the XML kept in the versions sync dates
		/// output; renaming any of them stops earlier stored data from being read back.
		/// </summary>
		const string VERSIONSSTR = "VersionsSyncDates";
		const string VERSIONSTR = "Version";
		const string VERSIONIDSTR = "VersionId";
		const string FROMDATESTR = "FromDate";

		/// <summary>
		/// Output type ids under which the dates and blobs are stored. They must stay stable, and
		/// UPDATE_CONFLICT_OUTPUT must match the same constant in KBObjectExtensions.
		/// </summary>
		const int LAST_COMMITED_DATE_OUTPUT = 501;
		const int VERSION_DATE_OUTPUT = 502;
		const int LAST_UPDATE_DATE_OUTPUT = 503;
		const int UPDATE_CONFLICT_OUTPUT = 509;
		const int VERSIONS_SYNC_DATE_OUTPUT = 510;
		const int LAST_PARTIAL_COMMITED_DATE_OUTPUT = 515;

		// Only plain strings are stored, so no type may be bound while deserializing.
		sealed class StringOnlyBinder : SerializationBinder
		{
			/// <summary>
			/// Throwing for every type still lets a bare string be read back, while any payload
			/// that names another type fails with a SerializationException.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				throw new SerializationException("Unexpected type in serialized data: " + typeName);
			}
		}

		/// <summary>
		/// Get the mirror model of this model
		/// </summary>
		/// <param name="model">this model</param>
		/// <returns>a KBModel instance of the mirror model, if this model does not have a mirror, returns null</returns>
		public static KBModel MirrorModel(this KBModel model)
		{
			// The mirror's guid is this model's guid XORed with KBVersionHelper.MirrorModelGuid,
			// so applying the same XOR to the mirror gets back the original model.
			return model.KB.Models.Get(model.KB.GetEntity(GuidHelper.XOR(model.Guid, KBVersionHelper.MirrorModelGuid)).Key);
		}

		/// <summary>
		/// Is this model created as a head of a version
		/// </summary>
		/// <param name="model">this model</param>
		/// <returns>true if this model is created as head of a version</returns>
		static public bool GetIsLinkedVersion(this KBModel model)
		{
			return model.GetPropertyValue<bool>("LinkedVersion");
		}

		/// <summary>
		/// sets the property indicating if this model is created as a head of a version
		/// </summary>
		/// <param name="model">this model</param>
		/// <param name="val">the property value</param>
		static public void SetIsLinkedVersion(this KBModel model, bool val)
		{
			model.SetPropertyValue("LinkedVersion", val);
		}

		// Remote versionId property.
		static public int GetRemoteVersionId(this KBModel model)
		{
			return model.GetPropertyValue<int>("RemoteVersionId");
		}

		static public void SetRemoteVersionId(this KBModel model, int versionId)
		{
			model.SetPropertyValue("RemoteVersionId", versionId);
		}

		// Remote version name
		static public string GetRemoteVersionName(this KBModel model)
		{
			return model.GetPropertyValueString("RemoteVersion");
		}

		static public void SetRemoteVersionName(this KBModel model, string name)
		{
			model.SetPropertyValue("RemoteVersion", name);
		}


		// Update all objects version dates one by one, once per model.
		static public void UpdateObjectsVersionDate(this KBModel model)
		{
			// The flag is set after the loop, so the pass runs at most once per model. If it
			// throws partway through, the flag stays unset and the whole pass runs again later.
			if (model.GetPropertyValue<bool>("FixedObjectsVersionDates"))
			{
				return;
			}
			foreach (KBObject obj in model.Objects.GetAll())
			{
				obj.AdjustServerVersionDate();
			}
			TraceManager.InfoF($"Fixed objects version dates for model '{model.Name}' on KB '{model.KB.Name}'");

			FixedObjectsVersionDates(model );
		}

		// All objects version dates fixed.
		static public bool AreObjectsVersionDatesFixed(this KBModel model)
		{
			return model.GetPropertyValue<bool>("FixedObjectsVersionDates");
		}

		/// <summary>
		/// Sets the flag and saves the model at once, so the flag survives a restart.
		/// </summary>
		static public void FixedObjectsVersionDates(this KBModel model)
		{
			model["FixedObjectsVersionDates"] = true;
			model.Save();
		}

		// Updates last update date
		static public void SetLastUpdateDate(this KBModel model, DateTime date)
		{
			TraceManager.DebugF($"Saving LastUpdateDate({(ModelEntityOutputType)LAST_UPDATE_DATE_OUTPUT}):{date} for model {model.Name}");
			// Only the date is used here. The payload is an empty array because the date alone is
			// the data.
			model.SaveVersionIndependentOutput(LAST_UPDATE_DATE_OUTPUT, 0, date, new byte[0]);
		}

		// Retrieves last update date
		static public DateTime GetLastUpdateDate(this KBModel model)
		{
			DateTime date;
			byte[] data;
			// The bool result is ignored, so a model that never stored the output returns whatever
			// date the load leaves in the out parameter.
			model.LoadVersionIndependentOutput(LAST_UPDATE_DATE_OUTPUT, 0, out date, out data);
			return date;
		}

		// Updates an individual version date for a specific entity in the KB
		static public void SaveVersionDate(this KBModel model, EntityKey key, DateTime? versionDate)
		{
			TraceManager.DebugF($"Saving VersionDate({(ModelEntityOutputType)VERSION_DATE_OUTPUT}):{versionDate} for key:'{key}' in model {model.Name}");
			Entity.SaveEntityIndependentDate(model, key, VERSION_DATE_OUTPUT, 0, versionDate);
		}
		// Retrieves an individual version date for a specific entity in the KB
		static public bool LoadVersionDate(this KBModel model, EntityKey key, out DateTime versionDate)
		{
			return Entity.LoadEntityIndependentDate(model, key, VERSION_DATE_OUTPUT, 0, out versionDate);
		}

		// Commits don't update the server in synch with the client's last commit.
		// This method returns the date of the version in the server that the client knows is in synch.
		static public DateTime GetLastSynchedDate(this KBModel model, EntityKey key)
		{
			// A missing commit date comes back as DateTime.MinValue, which stands for "never
			// committed".
			DateTime lastSynch = model.GetLastCommitedDate(key);
			
			// If never commited, then we head it as the last time that the process obtained this model.
			if (lastSynch == DateTime.MinValue)
			{
				lastSynch = model.CheckoutDate;
			}

			return lastSynch;
		}

		/// <summary>
		/// Return the version pointed by the last commit in the server.
		/// </summary>
		/// <param name="model">this model</param>
		/// <param name="key">the entity key</param>
		static public Entity GetLastSynchedVersion(this KBModel model, EntityKey key)
		{
			// The lookup by date runs first. If it finds nothing, the fallback takes the first
			// version listed up to DateTime.MaxValue and reloads it by its VersionId.
			DateTime lastSynch = model.GetLastSynchedDate(key);
			Entity lastSynchEntityVersion = null;
			if (lastSynch != DateTime.MinValue)
			{
				if (key.Type == EntityType.BuiltInType.Model)
				{
					lastSynchEntityVersion = model.KB.Models.GetVersion(model, key, lastSynch);
				}
				else
				{
					lastSynchEntityVersion = model.Objects.GetVersion(key, lastSynch);
				}
			}

			if (lastSynchEntityVersion == null )
			{
				// This reload also runs when the first lookup found no version for an existing
				// date. The result is still null when the key has no versions at all.
				lastSynchEntityVersion = model.KB.GetEntityVersionsByKeyModelTimestamp(key, model, DateTime.MaxValue).FirstOrDefault();
				if (lastSynchEntityVersion != null)
				{
					if (key.Type  == EntityType.BuiltInType.Model)
					{
						lastSynchEntityVersion = model.KB.Models.GetVersion(lastSynchEntityVersion.Key, lastSynchEntityVersion.VersionId);
					}
					else
					{
						lastSynchEntityVersion = model.Objects.GetVersion(lastSynchEntityVersion.Key, lastSynchEntityVersion.VersionId);
					}
				}
			}

			return lastSynchEntityVersion;
		}
		#region Lock model

		/// <summary>
		/// Is this an external model locked. That is to say, another process is using changing this model. To return to unlocked
		/// TC must have been quit correct.
		/// </summary>
		/// <param name="model">this model</param>
		/// <returns>true if another process is using this model</returns>
		static public bool GetIsLockModel(this KBModel model)
		{
			// Reads the server lock flag. The local "TeamDevLockModel" property written by
			// SetIsLockModel is never read here.
			return GetServerLockModel(model);
		}
		
		static public void SetIsLockModel(this KBModel model, bool val)
		{
			// Values are stored inverted: true is written as "No" and false as "Yes". Readers must
			// compare against "No" to get true back.
			model.KB.Properties.SetPropertyValue("TeamDevLockModel", val ? "No" : "Yes");
		}

		static public bool GetServerLockModel(this KBModel model)
		{
			// Any value other than "No", including a missing property, reads as false.
			return model.KB.Properties.GetPropertyValue<string>("ServerTeamDevLockModel") == "No";
		}

		static public void SetServerLockModel(this KBModel model, bool val)
		{
			model.KB.Properties.SetPropertyValue("ServerTeamDevLockModel", val ? "No" : "Yes");
		}
		#endregion

		/// <summary>
		/// Returns the update conflict or "NoConflict" if there is none
		/// </summary>
		/// <param name="model">this model</param>
		/// <param name="objKey">objects entity key</param>
		/// <param name="versionId">this version id</param>
		/// <returns>the update conflict</returns>
		public static UpdateConflict GetUpdateConflict(this KBModel model, EntityKey objKey, int versionId)
		{
			UpdateConflict issue = UpdateConflict.NoConflict;

			byte[] data;
			DateTime synchTimeStamp;
			// When no conflict output exists for this key and version, the result stays
			// NoConflict.
			if (Entity.LoadEntityOutput(model, objKey, versionId,
				UPDATE_CONFLICT_OUTPUT, 0, out synchTimeStamp, out data))
			{
				issue = GetUpdateConflictFromData(data);
			}

			return issue;
		}

		/// <summary>
		/// Translates data byte array into an UpdateConflict
		/// </summary>
		/// <param name="data">data bytes</param>
		public static UpdateConflict GetUpdateConflictFromData(byte[] data)
		{
			string message;
			// The blob is a BinaryFormatter-serialized string, as written by
			// KBObjectExtensions.GetDataByteArray.
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new StringOnlyBinder();
			using (MemoryStream ms = new MemoryStream())
			{
				ms.Write(data, 0, data.Length);
				ms.Seek(0, SeekOrigin.Begin);

				message = (string)bf.Deserialize(ms);
			}
			// Only the exact enum names "NoConflict" and "UpToDate" are recognised. Every other
			// string maps to Divergent.
			if (UpdateConflict.NoConflict.ToString() == message)
			{
				return UpdateConflict.NoConflict;
			}
			else if (UpdateConflict.UpToDate.ToString() == message)
			{
				return UpdateConflict.UpToDate;
			}
			else
			{
				return UpdateConflict.Divergent;
			}
		}

		// Updates an individual Commit date for a specific entity in the KB
		static public void SaveLastCommitedDate(this KBModel model, EntityKey key, DateTime commitedDate)
		{
			TraceManager.DebugF($"Saving LastCommitedDate({(ModelEntityOutputType)LAST_COMMITED_DATE_OUTPUT}):{commitedDate} for key:'{key}' in model {model.Name}");
			Entity.SaveEntityIndependentDate(model, key, LAST_COMMITED_DATE_OUTPUT, 0, commitedDate);
		}
		// Retrieves an individual Commit date for a specific entity in the KB
		static public DateTime GetLastCommitedDate(this KBModel model, EntityKey key)
		{
			DateTime commitedDate;
			// When nothing is stored, this returns DateTime.MinValue instead of a default read by
			// the loader.
			if (!Entity.LoadEntityIndependentDate(model, key, LAST_COMMITED_DATE_OUTPUT, 0, out commitedDate))
			{
				return DateTime.MinValue;
			}
			else
			{
			return commitedDate;
			}
		}

		// Updates an individual partial Commit date for a specific entity in the KB
		static public void SaveLastPartialCommitedDate(this KBModel model, EntityKey key, DateTime commitedDate)
		{
			TraceManager.DebugF($"Saving LastPartialCommitted({(ModelEntityOutputType)LAST_PARTIAL_COMMITED_DATE_OUTPUT}):{commitedDate} for key:'{key}' in model {model.Name}");
			Entity.SaveEntityIndependentDate(model, key, LAST_PARTIAL_COMMITED_DATE_OUTPUT, 0, commitedDate);
		}
		// Retrieves an individual partial Commit date for a specific entity in the KB
		static public DateTime GetLastPartialCommitedDate(this KBModel model, EntityKey key)
		{
			DateTime commitedDate;
			if (!Entity.LoadEntityIndependentDate(model, key, LAST_PARTIAL_COMMITED_DATE_OUTPUT, 0, out commitedDate))
			{
				return DateTime.MinValue;
			}
			else
			{
				return commitedDate;
			}
		}
		// Save for each version of the current host the last sync date.
		// Key: version id of the current host kb
		// Value: synch date
		static public void SetLastSyncDateWithVersion(this KBModel model, int remoteVersionId, DateTime syncDate)
		{
			// Read-modify-write: the whole list is loaded, any entry for this id is dropped and
			// the new pair is added, so each id keeps at most one date.
			IEnumerable<KeyValuePair<int, DateTime>> syncDates = GetSyncDates(model);

			// ToList makes the sequence a List, so the cast on the next line is valid. Removing it
			// would make that cast fail.
			syncDates = syncDates.Where(pair => pair.Key != remoteVersionId).ToList();
			((List<KeyValuePair<int, DateTime>>)syncDates).Add(new KeyValuePair<int, DateTime>(remoteVersionId, syncDate));

			BinaryFormatter bf = new BinaryFormatter();
			using (MemoryStream ms = new MemoryStream())
			{
				bf.Serialize(ms, ConvertToString(syncDates));
				// The whole list is stored as one XML string, and the output date is just the time
				// of the write.
				model.SaveVersionIndependentOutput(VERSIONS_SYNC_DATE_OUTPUT, 0, DateTime.UtcNow, ms.ToArray());
			}
		}


		/// <summary>
		/// Returns the last sync date with a version of the current host.
		/// </summary>
		/// <param name="model">this model</param>
		/// <param name="remoteVersionId">the version id of the current host</param>
		/// <returns>the last sync date, or null if there is none</returns>
		static public DateTime? GetLastSyncDateWithVersion(this KBModel model, int remoteVersionId)
		{
			// A missing id gives a default pair whose Value is DateTime.MinValue, which is
			// reported as null. A date actually stored as MinValue is also reported as null.
			KeyValuePair<int, DateTime> syncDate = GetSyncDates(model).FirstOrDefault( ver => ver.Key == remoteVersionId);
			if (syncDate.Value == DateTime.MinValue )
			{
				return null;
			}
			return syncDate.Value; 
			
		}

		/// <summary>
		/// Checks if the entity exists in the model
		/// </summary>
		/// <param name="model">this model</param>
		/// <param name="type">the entity type</param>
		/// <param name="id">the entity id</param>
		public static bool EntityExists(this KBModel model, Guid type, int id)
		{
			if (type == EntityType.BuiltInType.Model)
			{
				return model.KB.Models.Get(new EntityKey(type, id)) != null;
			}
			return model.Objects.Exists(type, id);
		}

		/// <summary>
		/// Gets an entity from the model
		/// </summary>
		/// <param name="model">this model</param>
		/// <param name="key">the entity key, model type for models, anythng else for other entities</param>
		public static Entity GetObjectOrModel(this KBModel model, EntityKey key)
		{
			if (key.Type == EntityType.BuiltInType.Model)
			{
				return model.KB.Models.Get(key);
			}
			return model.Objects.Get(key);
		}

		/// <summary>
		/// Gets a version from the model
		/// </summary>
		/// <param name="model">this model</param>
		/// <param name="history">the entity history</param>
		public static Entity GetVersion(this KBModel model, KBObjectHistory history)
		{
			if (history.Type == EntityType.BuiltInType.Model)
			{
				return model.KB.Models.GetVersion(model, history.Key, history.LastChange);
			}
			return model.Objects.GetVersion(history.Key, history.Version);
		}

		/// <summary>
		/// Gets a version from the model
		/// </summary>
		/// <param name="model">this model</param>
		/// <param name="key">the entity key</param>
		/// <param name="timestamp">the last change timestamp</param>
		public static Entity GetVersion(this KBModel model, EntityKey key, DateTime timestamp)
		{
			if (key.Type == EntityType.BuiltInType.Model)
			{
				return model.KB.Models.GetVersion(model, key, timestamp);
			}
			return model.Objects.GetVersion(key, timestamp);
		}

		/// <summary>
		/// Gets a version from the model
		/// </summary>
		/// <param name="model">this model</param>
		/// <param name="key">the entity key</param>
		/// <param name="versionId">the entity version</param>
		public static Entity GetVersion(this KBModel model, EntityKey key, int versionId)
		{
			if (key.Type == EntityType.BuiltInType.Model)
			{
				return model.KB.Models.GetVersion(model, key, versionId);
			}
			return model.Objects.GetVersion(key, versionId);
		}
		
		/// <summary>
		/// Returns an empty sequence when the output was never saved. Data that cannot be
		/// deserialized throws instead.
		/// </summary>
		private static IEnumerable<KeyValuePair<int, DateTime>> GetSyncDates(KBModel model)
		{
			DateTime date;
			byte[] data;
			if (model.LoadVersionIndependentOutput(VERSIONS_SYNC_DATE_OUTPUT, 0, out date, out data))
			{
				BinaryFormatter bf = new BinaryFormatter();
				bf.Binder = new StringOnlyBinder();
				string syncDates;
				using (MemoryStream ms = new MemoryStream())
				{
					ms.Write(data, 0, data.Length);
					ms.Seek(0, SeekOrigin.Begin);
					syncDates = (string)bf.Deserialize(ms);
				}
				return ConvertFromString(syncDates);
			}
			return Enumerable.Empty<KeyValuePair<int, DateTime>>();
		}

		private static String ConvertToString(IEnumerable<KeyValuePair<int, DateTime>> versionDates)
		{
			if (versionDates == null)
			{
				// A null list is stored as an empty string, and ConvertFromString reads that back
				// as no entries.
				return "";
			}

			using (StringWriter sw = new StringWriter())
			{
				using (XmlTextWriter writer = new XmlTextWriter(sw))
				{
					XmlWriterHelper helper = new XmlWriterHelper(writer);

					writer.WriteStartDocument();
					writer.WriteStartElement(VERSIONSSTR);
					foreach (KeyValuePair<int, DateTime> versionDate in versionDates)
					{
						helper.BeginNode(VERSIONSTR);
						helper.WriteAttribute(VERSIONIDSTR, versionDate.Key.ToString());
						// Dates are written in UTC with the current culture's default format.
						// ConvertFromString parses them with the current culture, so a change of
						// culture between save and load can break parsing.
						helper.WriteAttribute(FROMDATESTR, versionDate.Value.ToUniversalTime().ToString());
						helper.EndNode();
					}
					writer.WriteEndElement();
					writer.WriteEndDocument();

				}
				return sw.ToString();
			}
		}

		/// <summary>
		/// The result is produced lazily: the XML is parsed only while the sequence is enumerated,
		/// and a bad id or date throws at that point.
		/// </summary>
		private static IEnumerable<KeyValuePair<int, DateTime>> ConvertFromString(string versionsSyncDate)
		{
			if (!string.IsNullOrEmpty(versionsSyncDate))
			{
				using (StringReader stringReader = new StringReader(versionsSyncDate))
				{
					using (XPath.XPathReader reader = new XPath.XPathReader(stringReader, @"/VersionsSyncDates"))
					{
						while (reader.Read())
						{
							if (reader.NodeType == XmlNodeType.Element
								&& reader.Name == VERSIONSTR)
							{
								// The stored text is UTC, so it is marked as Utc before being
								// converted back to local time. Example: with a UTC+2 clock, 10:00
								// UTC is returned as 12:00 local.
								yield return new KeyValuePair<int, DateTime>(int.Parse(reader.GetAttribute(VERSIONIDSTR)),
									DateTime.SpecifyKind(DateTime.Parse(reader.GetAttribute(FROMDATESTR)), DateTimeKind.Utc).ToLocalTime());
							}
						}
					}
				}
			}
		}

	}
}
