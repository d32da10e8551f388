using System;
using Jalnora.Architecture.Common.Objects;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using System.Linq;
using Jalnora.Common.Tracing;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Elderen.Common.ModelParts;
using System.Xml;
using System.IO;
using Jalnora.Architecture.Common.Services;
#if KB_MEMORY_EXPORT_WAITS
using GeneXus.TeamDevClient.Architecture.BL.Helper;
#endif
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using GotDotNet.XPath;
using static Jalnora.Elderen.Common.Properties;

namespace GeneXus.TeamDevClient.Architecture.BL.Extensions
{
	/// <summary>
	/// Per-model storage of sync bookkeeping: commit, update, version and conflict data kept as
	/// model outputs.
	/// </summary>
	internal static class KBModelExtensions
	{
		private const string VERSIONSTR = "Version";
		private const string VERSIONSSTR = "VersionsSyncDates";
		private const string VERSIONIDSTR = "VersionId";
		private const string FROMDATESTR = "FromDate";
		public static KBModel MirrorModel(this KBModel model)
		{
			// The mirror model's guid is this model's guid XORed with a fixed guid, so applying
			// the same XOR to the mirror leads back.
			return model.KB.Models.Get(model.KB.GetEntity(GuidHelper.XOR(model.Guid, KBVersionHelper.MirrorModelGuid)).Key);
		}

		public static bool GetIsLinkedVersion(this KBModel model)
		{
			return model.GetPropertyValue<bool>("LinkedVersion");
		}

		public static int GetRemoteVersionId(this KBModel model)
		{
			return model.GetPropertyValue<int>("RemoteVersionId");
		}
		public static void SetRemoteVersionId(this KBModel model, int versionId)
		{
			model.SetPropertyValue("RemoteVersionId", versionId);
		}

		public static string GetRemoteVersionName(this KBModel model)
		{
			return model.GetPropertyValueString("RemoteVersion");
		}
		public static void SetRemoteVersionName(this KBModel model, string name)
		{
			model.SetPropertyValue("RemoteVersion", name);
		}

		public static void UpdateObjectsVersionDate(this KBModel model)
		{
			// Runs once per model: after the first pass the flag is saved and later calls return
			// at once.
			if (model.GetPropertyValue<bool>("FixedObjectsVersionDates"))
			{
				return;
			}
			foreach (KBObject kbObject in model.Objects.GetAll())
			{
				kbObject.AdjustServerVersionDate();
			}

			TraceManager.InfoF(
				$"Fixed objects version dates for model '{model.Name}' on KB '{model.KB.Name}'");

			// Set only after every object is adjusted, so an exception midway leaves the flag
			// unset and the pass repeats.
			model.FixedObjectsVersionDates();
		}

		public static bool AreObjectsVersionDatesFixed(this KBModel model)
		{
			return model.GetPropertyValue<bool>("FixedObjectsVersionDates");
		}
		public static void FixedObjectsVersionDates(this KBModel model)
		{
			model["FixedObjectsVersionDates"] = true;
			model.Save();
		}

		public static void SetLastUpdateDate(this KBModel model, DateTime date)
		{
			TraceManager.DebugF(
				$"Saving LastUpdateDate({ModelEntityOutputType.LastUpdateDate}):{date} for model {model.Name}");
			// DateTime.MinValue is stored as null, so it means "no update date".
			model.SaveVersionIndependentDate((int)ModelEntityOutputType.LastUpdateDate, 0, date != DateTime.MinValue ? (DateTime?)date : null);
		}

		public static DateTime GetLastUpdateDate(this KBModel model)
		{
			model.LoadVersionIndependentDate((int)ModelEntityOutputType.LastUpdateDate, 0, out DateTime result);
			return result;
		}

		public static void SaveVersionDate(this KBModel model, EntityKey key, DateTime? versionDate)
		{
			TraceManager.DebugF(
				$"Saving VersionDate({ModelEntityOutputType.ObjectDate}):{versionDate} for key:'{key}' in model {model.Name}");
			Entity.SaveEntityIndependentDate(model, key, (int)ModelEntityOutputType.ObjectDate, 0, versionDate);
		}

		public static bool LoadVersionDate(this KBModel model, EntityKey key, out DateTime versionDate)
		{
			return Entity.LoadEntityIndependentDate(model, key, (int)ModelEntityOutputType.ObjectDate, 0, out versionDate);
		}

		/// <summary>
		/// Falls back to the model checkout date when the key has never been committed.
		/// </summary>
		public static DateTime GetLastSynchedDate(this KBModel model, EntityKey key)
		{
			var lastSynchDate = model.GetLastCommitedDate(key);
			if (lastSynchDate == DateTime.MinValue)
				lastSynchDate = model.CheckoutDate;

			return lastSynchDate;
		}

		public static KBObject KBObjectGetLastSynchedVersion(this KBModel model, EntityKey key)
		{
			var entity = model.EntityGetLastSynchedVersion(key);
			if (entity == null)
			{
				return null;
			}
			return entity.GetAsKBObject();
		}

		public static Entity EntityGetLastSynchedVersion(this KBModel model, EntityKey key)
		{
			DateTime lastSynchedDate = model.GetLastSynchedDate(key);
			// With a known sync date, a serialized export at that date is preferred and the stored
			// version is only a fallback.
			if (lastSynchedDate != DateTime.MinValue)
			{
				return
#if KB_MEMORY_EXPORT_WAITS // not compiled (issue 24): 775's EntityAsSerializedExport reads the serialized export through the knowledge manager's later import API (as 338's KBMemoryExportModel); nothing built saves that output, so the stored version is taken
					EntityAsSerializedExport.GetEntityFromOutput(model, key, lastSynchedDate) ??
#endif
					model.GetVersion(key, lastSynchedDate);
			}
			else
			{
				// With no sync date, the first entity version returned for a MaxValue timestamp is
				// used, then reloaded by its version id.
				Entity entity = model.KB.GetEntityVersionsByKeyModelTimestamp(key, model, DateTime.MaxValue)
					.FirstOrDefault();
				if (entity != null)
				{
					return model.GetVersion(entity.Key, entity.VersionId);
				}
			}
			return null;
		}

		public static bool GetServerLockModel(this KBModel model)
		{
			// Inverted on purpose: the KB property value "No" maps to true, and Set writes "No"
			// for true.
			return model.KB.Properties.GetPropertyValue<string>("ServerTeamDevLockModel") == "No";
		}
		public static void SetServerLockModel(this KBModel model, bool val)
		{
			model.KB.Properties.SetPropertyValue("ServerTeamDevLockModel", val ? "No" : "Yes");
		}
		public static UpdateConflict GetUpdateConflict(this KBModel model, EntityKey objKey, int versionId)
		{
			DateTime updated;
			if (Entity.LoadEntityOutput(model, objKey, versionId,
				(int)ModelEntityOutputType.UpdateConflict, 0, out updated, out byte[] bytes))
			{
				return GetUpdateConflictFromData(bytes);
			}

			return UpdateConflict.None;
		}

		/// <summary>
		/// The binder rejects every type it is asked to bind, so only payloads that deserialize
		/// without binding, such as a plain string, are read.
		/// </summary>
		public static UpdateConflict GetUpdateConflictFromData(byte[] bytes)
		{
			string resultStr;
			BinaryFormatter formatter = new BinaryFormatter { Binder = new StringOnlyBinder() };
			using (MemoryStream stream = new MemoryStream(bytes))
			{
				resultStr = (string)formatter.Deserialize(stream);
			}

			// Anything that is neither None nor UpdateOfModified, including unknown text, is read
			// as UpdateOfDeleted.
			if (UpdateConflict.None.ToString() == resultStr)
			{
				return UpdateConflict.None;
			}
			else if (UpdateConflict.UpdateOfModified.ToString() == resultStr)
			{
				return UpdateConflict.UpdateOfModified;
			}

			return UpdateConflict.UpdateOfDeleted;
		}

		public static void SaveLastCommitedDate(this KBModel model, EntityKey key, DateTime commitedDate)
		{
			TraceManager.DebugF(
				$"Saving LastCommitedDate({ModelEntityOutputType.LastCommitedDate}):{commitedDate} for key:'{key}' in model {model.Name}");
			Entity.SaveEntityIndependentDate(model, key, (int)ModelEntityOutputType.LastCommitedDate, 0, commitedDate);
		}

		public static DateTime GetLastCommitedDate(this KBModel model, EntityKey key)
		{
			// A missing record yields DateTime.MinValue, which callers treat as never committed.
			if (!Entity.LoadEntityIndependentDate(model, key, (int)ModelEntityOutputType.LastCommitedDate, 0, out DateTime result))
			{
				result = DateTime.MinValue;
			}
			return result;
		}

		public static void SaveLastPartialCommitedDate(this KBModel model, EntityKey key, DateTime commitedDate)
		{
			TraceManager.DebugF(
				$"Saving LastPartialCommitted({ModelEntityOutputType.PartialCommitedDate}):{commitedDate} for key:'{key}' in model {model.Name}");
			Entity.SaveEntityIndependentDate(model, key, (int)ModelEntityOutputType.PartialCommitedDate, 0, commitedDate);
		}

		public static DateTime GetLastPartialCommitedDate(this KBModel model, EntityKey key)
		{
			if (!Entity.LoadEntityIndependentDate(model, key, (int)ModelEntityOutputType.PartialCommitedDate, 0, out DateTime result))
			{
				result = DateTime.MinValue;
			}

			return result;
		}

		/// <summary>
		/// Replaces any existing entry for the version id, so each remote version keeps one date;
		/// the whole list is rewritten each time.
		/// </summary>
		public static void SetLastSyncDateWithVersion(this KBModel model, int remoteVersionId, DateTime syncDate)
		{
			var dates = model.GetSyncDates().Where(pair => pair.Key != remoteVersionId).ToList();
			dates.Add(new KeyValuePair<int, DateTime>(remoteVersionId, syncDate));

			BinaryFormatter formatter = new BinaryFormatter();
			using (MemoryStream stream = new MemoryStream())
			{
				// Stored as an XML string inside a BinaryFormatter payload so the reader can
				// restrict deserialization to strings.
				formatter.Serialize(stream, ConvertToString(dates));
				model.SaveVersionIndependentOutput((int)ModelEntityOutputType.VersionSynchDate,
					0, DateTime.UtcNow, stream.ToArray());
			}
		}
		
		public static DateTime? GetLastSyncDateWithVersion(this KBModel model, int remoteVersionId)
		{
			// A missing id gives the default pair whose Value is DateTime.MinValue, returned as
			// null.
			var pair = model.GetSyncDates().FirstOrDefault(ver => ver.Key == remoteVersionId);
			if (pair.Value == DateTime.MinValue)
			{
				return null;
			}
			return pair.Value;
		}

		public static bool EntityExists(this KBModel model, Guid type, int id)
		{
			if (type == EntityType.BuiltInType.Model)
			{
				return model.KB.Models.Get(new EntityKey(type, id)) != null;
			}

			return model.Objects.Exists(type, id);
		}

		public static Entity GetObjectOrModel(this KBModel model, EntityKey key)
		{
			if (key.Type == EntityType.BuiltInType.Model)
			{
				return model.KB.Models.Get(key);
			}

			return model.Objects.Get(key);
		}

		public static KBObject GetKBObject(this KBModel model, EntityKey key)
		{
			// Models are fetched from the KB model collection and converted; a missing model gives
			// null.
			if (!key.IsModel())
			{
				return model.Objects.Get(key);
			}
			return model.KB.Models
							.Get(key)
							?.GetAs<KBObject>();
		}

		/// <summary>
		/// Models are versioned by last-change timestamp, other objects by version number.
		/// </summary>
		public static Entity GetVersion(this KBModel model, KBObjectHistory history)
		{
			if (history.Type == EntityType.BuiltInType.Model)
			{
				return model.KB.Models.GetVersion(model, history.Key, history.LastChange);
			}

			return model.Objects.GetVersion(history.Key, history.Version);
		}

		public static Entity GetVersion(this KBModel model, EntityKey key, DateTime timestamp)
		{
			if (key.Type == EntityType.BuiltInType.Model)
			{
				return model.KB.Models.GetVersion(model, key, timestamp);
			}

			return model.Objects.GetVersion(key, timestamp);
		}

		public static Entity GetVersion(this KBModel model, EntityKey key, int versionId)
		{
			if (key.Type == EntityType.BuiltInType.Model)
			{
				return model.KB.Models.GetVersion(model, key, versionId);
			}
			return model.Objects.GetVersion(key, versionId);
		}
		private static IEnumerable<KeyValuePair<int, DateTime>> GetSyncDates(this KBModel model)
		{
			if (model.LoadVersionIndependentOutput((int)ModelEntityOutputType.VersionSynchDate, 0,
				out DateTime updated, out byte[] bytes))
			{
				BinaryFormatter formatter = new BinaryFormatter { Binder = new StringOnlyBinder() };
				using (MemoryStream stream = new MemoryStream(bytes))
				{
					// ConvertFromString is an iterator, so the XML is parsed lazily when the
					// caller enumerates, after the stream is closed; it only reads the string.
					return ConvertFromString((string)formatter.Deserialize(stream));
				}
			}
			else
			{
				return Enumerable.Empty<KeyValuePair<int, DateTime>>();
			}
		}

		/// <summary>
		/// Writes one Version element per pair, e.g. VersionId="3" with FromDate as the UTC date in
		/// current-culture text.
		/// </summary>
		private static string ConvertToString(IEnumerable<KeyValuePair<int, DateTime>> versionDates)
		{
			if (versionDates == null)
			{
				return string.Empty;
			}

			using (var sw = new System.IO.StringWriter())
			{
				using (var writer = new XmlTextWriter(sw))
				{
					var writerHelper = new XmlWriterHelper(writer);

					writer.WriteStartDocument();
					writer.WriteStartElement(VERSIONSSTR);

					foreach (var versionDate in versionDates)
					{
						writerHelper.BeginNode(VERSIONSTR);
						writerHelper.WriteAttribute(VERSIONIDSTR, versionDate.Key.ToString());
						// Dates are saved in UTC and turned back to local time on read; both sides
						// use the current culture, so a culture change between save and load can
						// break parsing.
						writerHelper.WriteAttribute(FROMDATESTR, versionDate.Value.ToUniversalTime().ToString());
						writerHelper.EndNode();
					}

					writer.WriteEndElement();
					writer.WriteEndDocument();
				}

				return sw.ToString();
			}
		}

		private static IEnumerable<KeyValuePair<int, DateTime>> ConvertFromString(string versionsSyncDate)
		{
			if (!string.IsNullOrEmpty(versionsSyncDate))
			{
				using (StringReader sr = new StringReader(versionsSyncDate))
				{
					using (XPathReader reader = new XPathReader(sr, "/" + VERSIONSSTR))
					{
						while (reader.Read())
						{
							if (reader.NodeType == System.Xml.XmlNodeType.Element &&
								reader.Name == VERSIONSTR)
							{
								// A missing or malformed attribute throws during enumeration, not
								// when GetSyncDates returns.
								yield return new KeyValuePair<int, DateTime>(int.Parse(reader.GetAttribute(VERSIONIDSTR)),
								DateTime.SpecifyKind(DateTime.Parse(reader.GetAttribute(FROMDATESTR)), DateTimeKind.Utc).ToLocalTime());
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Clears export-flagged environment properties on every prototype model of the design
		/// model, saving without a new version.
		/// </summary>
		public static void ResetSensibleProperties(this KBModel design)
		{
			foreach (var prototype in KBEnvironment.GetPrototypeModels(design).ToList())
			{
				// Model type and read-only state are captured first and restored after the reset,
				// so the reset cannot change them.
				var modelType = MODEL.GetModelType(prototype);
				var readOnly = MODEL.GetReadOnly(prototype);
				prototype.ResetSensibleEnvironmentProperties();
				MODEL.SetModelType(prototype, modelType);
				MODEL.SetReadOnly(prototype, readOnly);
				var genPart = prototype.Parts.Get<GeneratorsPart>();
				if (genPart != null)
				{
					foreach (var gen in genPart.Generators)
					{
						gen.Properties.ResetSensibleEnvironmentProperties();
					}
					// Marked dirty so Save persists the generator property changes.
					genPart.Dirty = true;
				}
				var dataStorePart = prototype.Parts.Get<DataStoresPart>();
				if (dataStorePart != null)
				{
					foreach (var dataStore in dataStorePart.DataStores)
					{
						dataStore.Properties.ResetSensibleEnvironmentProperties();
					}
					dataStorePart.Dirty = true;
				}
				// CreateNewVersion false keeps the reset out of the version history.
				prototype.Save(new SavePreferences { CreateNewVersion = false });
			}
		}

		private static bool ResetSensibleEnvironmentProperties(this PropertiesObject properties)
		{
			if (properties == null)
			{
				return false;
			}
			const string FLAG_EXPORT = "FlagExport";
			// Every property carrying the FlagExport flag is reset; "false" is the flag value
			// passed alongside it.
			properties.ResetPropertiesWithFlag(FLAG_EXPORT, "false");
			return true;
		}

		/// <summary>
		/// Refuses every type binding, limiting BinaryFormatter payloads to primitives such as
		/// strings.
		/// </summary>
		private sealed class StringOnlyBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				throw new SerializationException($"Type '{typeName}' is not allowed.");
			}
		}
	}
}
