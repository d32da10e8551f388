/*
 * Reads and writes version-related settings kept as properties on a KBModel, and stores per-model
 * and per-object dates through the model's version-independent date storage. Property accessors
 * use fixed string keys. Some setters call Save themselves, while others leave saving to the
 * caller. UpdateObjectsVersionDate, AreObjectsVersionDatesFixed and FixedObjectsVersionDates share
 * the FixedObjectsVersionDates flag, so the object date adjustment runs once per model.
 * ResetSensibleProperties walks the prototype models, resets flagged properties on each model, its
 * generators and its data stores, and saves each model without creating a new version.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Common.Tracing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GeneXus.Server.Common.Extensions
{
	internal static class KBModelExtensions
	{
		public static KBModel MirrorModel(this KBModel model)
		{
			// Finds the mirror by combining this model's Guid with KBVersionHelper.MirrorModelGuid
			// through XOR and looking that Guid up among the KB's models.
			return model.KB.Models.Get(model.Guid.XOR(KBVersionHelper.MirrorModelGuid));
		}

		public static bool GetIsLinkedVersion(this KBModel model)
		{
			return model.GetPropertyValue<bool>("LinkedVersion");
		}

		public static int GetRemoteVersionId(this KBModel model)
		{
			return model.GetPropertyValue<int>("RemoteVersionId");
		}

		/// <summary>
		/// Only sets the property and does not save it, unlike SetProtectedVersion, so the caller
		/// must save the model.
		/// </summary>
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
			// Returns at once when the flag is already set, so the objects are adjusted at most
			// once per model.
			if (model.GetPropertyValue<bool>("FixedObjectsVersionDates"))
				return;
			foreach (KBObject obj in model.Objects.GetAll())
			{
				obj.AdjustServerVersionDate();
			}
			TraceManager.InfoF($"Fixed objects version dates for model '{model.Name}' on KB '{model.KB.Name}'");
			// The flag is set and saved only after every object was adjusted, so an exception
			// inside the loop leaves it unset and the next call starts over.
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
			TraceManager.DebugF($"Saving LastUpdateDate({ModelEntityOutputType.LastModified}):{date} for model {model.Name}");
			// DateTime.MinValue is stored as null, so clearing the date and never setting it are
			// saved the same way.
			model.SaveVersionIndependentDate((int)ModelEntityOutputType.LastModified, 0, (date == DateTime.MinValue) ? (DateTime?)null : date);
		}

		public static DateTime GetLastUpdateDate(this KBModel model)
		{
			DateTime date;
			// The load method's return value is not checked, so the result is whatever the out
			// parameter holds after the call.
			model.LoadVersionIndependentDate((int)ModelEntityOutputType.LastModified, 0, out date);
			return date;
		}

		public static void SaveVersionDate(this KBModel model, EntityKey key, DateTime? versionDate)
		{
			TraceManager.DebugF($"Saving VersionDate({ModelEntityOutputType.ObjectVersion}):{versionDate} for key:'{key}' in model {model.Name}");
			// Dates are keyed by the entity key under the ObjectVersion output type, and
			// LoadVersionDate reads them back with the same arguments.
			Entity.SaveEntityIndependentDate(model, key, (int)ModelEntityOutputType.ObjectVersion, 0, versionDate);
		}

		public static bool LoadVersionDate(this KBModel model, EntityKey key, out DateTime versionDate)
		{
			return Entity.LoadEntityIndependentDate(model, key, (int)ModelEntityOutputType.ObjectVersion, 0, out versionDate);
		}

		public static bool GetProtectedVersion(this KBModel model)
		{
			return model.GetPropertyValue<bool>("ProtectedVersion");
		}

		public static void SetProtectedVersion(this KBModel model, bool val)
		{
			model.SetPropertyValue("ProtectedVersion", val);
			model.Save();
		}

		/// <summary>
		/// The KBVersion overloads delegate to the version's model, so reading or setting the flag
		/// on a version acts on its model.
		/// </summary>
		public static bool GetProtectedVersion(this KBVersion version)
		{
			return version.Model.GetProtectedVersion();
		}

		public static void SetProtectedVersion(this KBVersion version, bool val)
		{
			version.Model.SetProtectedVersion(val);
		}

		public static void ResetSensibleProperties(this KBModel design)
		{
			// ToList takes the prototype models once, so the loop runs over a fixed list while
			// each model is saved.
			IEnumerable<KBModel> models = design.GetPrototypeModels().ToList();
			foreach (KBModel model in models)
			{
				// The model type and read-only state are read before the reset and written back
				// after it, so they keep their values even if the reset clears them.
				ModelType mt = model.GetModelType();
				bool ro = model.GetReadOnly();
				ResetSensibleEnvironmentProperties(model);
				model.SetModelType(mt);
				model.SetReadOnly(ro);
				GeneratorsPart genParts = model.Parts.Get<GeneratorsPart>();
				if (genParts != null)
				{
					foreach (Jalnora.Elderen.Common.Entities.GxGenerator gen in genParts.Generators)
					{
						ResetSensibleEnvironmentProperties(gen.Properties);
					}
					// Dirty marks the part as changed so that the Save below writes the reset
					// generator properties, and the data stores part is handled the same way.
					genParts.Dirty = true;
				}
				DataStoresPart dataStores = model.Parts.Get<DataStoresPart>();
				if (dataStores != null)
				{
					foreach (Jalnora.Elderen.Common.Entities.GxDataStore dataStore in dataStores.DataStores)
					{
						ResetSensibleEnvironmentProperties(dataStore.Properties);
					}
					dataStores.Dirty = true;
				}
				// CreateNewVersion false saves the reset on the existing version.
				model.Save(new SavePreferences() { CreateNewVersion = false });
			}
		}

		/// <summary>
		/// Resets the properties matched by the FlagExport flag with the value "false". It returns
		/// false only for null properties, and the callers ignore the return value.
		/// </summary>
		private static bool ResetSensibleEnvironmentProperties(PropertiesObject properties)
		{
			if (properties == null)
			{
				return false;
			}
			properties.ResetPropertiesWithFlag("FlagExport", "false");
			return true;
		}

	}
}
