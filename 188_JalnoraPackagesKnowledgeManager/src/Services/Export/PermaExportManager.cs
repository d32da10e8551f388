/*
 * Builds an export from stored per-entity outputs instead of serializing every entity afresh, and
 * exposes the resulting items as a dictionary keyed by entity Guid. The constructor decides for
 * each entity whether its stored XML, mapping and dependency outputs must be regenerated through
 * RefreshEntityPermaExportOutputs, wraps each entity in a PermaExportItem, and then resolves
 * identity-map conflicts in GetUnconflictExportItems. It then feeds the surviving items'
 * dependencies, mappings and internal references into the ExportFile, whose own dependency and
 * mapping output it switches off. A stored output is accepted only when IsValidPermaExport finds
 * the expected version digit and, with a DorveLia present, a timestamp later than a configured
 * date that is read once into static fields.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Configuration;
using System.Globalization;
using KEY = System.Guid;


namespace Jalnora.Packages.KnowledgeManager.Services.Export
{
	internal static class ExtensionMethods
	{
		/// <summary>
		/// Packs the model version into the id under which outputs are stored. For example, major 3
		/// and minor 5 give 3000 + 100 + 5 = 3105; the fixed 100 places PermaExportVersion (1) in
		/// the hundreds digit that IsValidPermaExport reads back.
		/// </summary>
		public static int GetPermaExportVersionId(this KmwInfo info)
		{
			return info.MajorVersion * 1000 + 100 + info.MinorVersion;
		}
	}

	public class PermaExportManager : IPermaExportManager, IDictionary<KEY, IPermaExportItem>
	{
		internal enum OutputDataType
		{
			EntityXml = 0,
			EntityMappings = 1,
			EntityDependencies = 2,
		}

		/// <summary>
		/// Static, so the configured oldest date is read from app settings at most once per process
		/// and shared by all instances.
		/// </summary>
		static bool m_ConfigDateRead = false;
		static DateTime m_ConfigOldestAllowedDate = DateTime.MinValue;
		bool m_SkipDependencies;
		bool m_SkipMappings;
		internal const int PermaExportVersion = 1;
		/// <summary>
		/// Entity types in this set have their outputs regenerated on every export, whether or not
		/// a stored output exists.
		/// </summary>
		readonly HashSet<Guid> m_UncachableTypes = new HashSet<Guid>();
		IDictionary<Guid, PermaExportItem> m_Items = new Dictionary<Guid, PermaExportItem>();

		public PermaExportManager(KBModel model, ExportFile file, SerializationContext context, ExploreExportOptions options)
		{
			// The Table type is added when the user setting is true (its default), or when a
			// DorveLia is available and the app setting is missing or false.
			if (ConfigurationHelper.GetUserSetting<bool>("UsePermaExportsForTables", true) ||
				(BLServices.IsDorveLiaAvailable && (System.Configuration.ConfigurationManager.AppSettings.Get("UsePermaExportsForTables") == null || !bool.Parse(System.Configuration.ConfigurationManager.AppSettings.Get("UsePermaExportsForTables")))))
			{
				m_UncachableTypes.Add(ObjClass.Table);
			}
			if (ConfigurationHelper.GetUserSetting<bool>("UsePermaExportsForTransactions", true) ||
				(BLServices.IsDorveLiaAvailable && (System.Configuration.ConfigurationManager.AppSettings.Get("UsePermaExportsForTransactions") == null || !bool.Parse(System.Configuration.ConfigurationManager.AppSettings.Get("UsePermaExportsForTransactions")))))
			{
				m_UncachableTypes.Add(ObjClass.Transaction);
			}
			ExportFile = file;
			Context = context;
			// The caller's skip flags are captured before being forced on. The file itself then
			// never writes dependencies or mappings, and this constructor adds them from the items
			// only when the caller had not asked to skip them.
			m_SkipDependencies = (file.SerializationMode & SerializationMode.SkipDependencies) == SerializationMode.SkipDependencies;
			m_SkipMappings = (file.SerializationMode & SerializationMode.SkipIdentifierMappings) == SerializationMode.SkipIdentifierMappings;
			file.SerializationMode |= SerializationMode.SkipDependencies;
			file.SerializationMode |= SerializationMode.SkipIdentifierMappings;
			// Output level is silenced while outputs are regenerated and restored after the loop.
			System.Diagnostics.TraceLevel outputLevel = file.Options.OutputLevel;
			file.Options.OutputLevel = System.Diagnostics.TraceLevel.Off;
			foreach (var entity in file.Objects.Concat(file.Attributes.Cast<KBObject>()))
			{
				if (ShouldCalculatePermaExport(model, entity, file))
				{
					RefreshEntityPermaExportOutputs(entity, Context, this.ExportFile);
				}
				PermaExportItem item = new PermaExportItem(model, entity, file.Info.GetPermaExportVersionId(), options);
				// A false result makes the entity's outputs get regenerated and the item reloaded,
				// so every item ends the loop backed by fresh data.
				if (!item.RefreshVolatileData())
				{
					RefreshEntityPermaExportOutputs(entity, Context, this.ExportFile);
					item.RefreshVolatileData(false);
				}
				// With a duplicate Guid the later entity replaces the earlier one; the only trace
				// is a debug message.
				if (m_Items.ContainsKey(entity.Guid))
					TraceManager.Debug(string.Format("PERMAEXPORT - Entity with '{0}' has already been added. The previously added entity will be overriden by the current one.", entity.Guid));
				m_Items[entity.Guid] = item;
			}
			file.Options.OutputLevel = outputLevel;

			// Items whose outputs would map one name to different Guids are regenerated before
			// anything is written to the file.
			m_Items = GetUnconflictExportItems(model).ToDictionary(item => item.Guid, item => item);

			if (!m_SkipDependencies)
			{
				file.AddDependencies(m_Items.SelectMany((item) => item.Value.Dependencies).ToList());
			}
			if (!m_SkipMappings)
			{
				// The set is seeded with the keys of the exported items themselves, so no mapping
				// is added for an entity already in the export, and each remaining key is added at
				// most once. A failed mapping is logged and its key left out, so a later item may
				// still add it.
				HashSet<string> maps = new HashSet<string>(m_Items.Select(item => GetMapKey(model, item.Value.Key.Type, item.Value.QualifiedName)));
				foreach (KeyValuePair<Guid, PermaExportItem> item in m_Items)
				{
					foreach (IdentityMapItem map in item.Value.Maps)
					{
						string key = GetMapKey(model, map.Type, new QualifiedName(map.FullName));
						if (!maps.Contains(key))
						{
							bool success = file.AddMapping(model, map);
							if (success)
								maps.Add(key);
							else
								TraceManager.Error(string.Format("Error while adding map with guid={0} for object {1}", map.Guid, item.Value.Guid));
						}
					}
				}
			}
			// The dictionary is handed to the file before the loop fills it with one entry per
			// item that has outgoing references.
			Dictionary<EntityKey, ExportObjectInternalReferences> internalRefToSet = new Dictionary<EntityKey, ExportObjectInternalReferences>();
			file.SetInternalReferences(internalRefToSet);
			foreach (KeyValuePair<Guid, PermaExportItem> item in m_Items)
			{
				if (item.Value.References != null && item.Value.References.GetReferencesTo != null)
				{
					ExportObjectInternalReferences refTo = new ExportObjectInternalReferences(item.Key);
					foreach (Guid refEntityGuid in item.Value.References.GetReferencesTo)
					{
						// Self-references are dropped, so an entity is never listed as its own
						// child.
						if (refEntityGuid != item.Key) // Check for recursive reference
							refTo.AddChild(new ObjectReferenceTo(refEntityGuid));
					}
					internalRefToSet[item.Value.Key] = refTo;
				}
			}
		}

		/// <summary>
		/// True for an uncachable type, except a Transaction with at least one part whose
		/// AvoidExportingParts is set, which falls through to the cache check. Any other entity is
		/// recalculated only when no valid stored XML output exists.
		/// </summary>
		private bool ShouldCalculatePermaExport(KBModel model, Entity entity, ExportFile file)
		{
			if (m_UncachableTypes.Contains(entity.Type))
			{
				Func<Transaction, bool> tableAvoidExportingParts = trn => trn.Parts.Values.Any(part => part.GetPropertyValue<bool>("AvoidExportingParts"));
				if (!(entity is Transaction) || !tableAvoidExportingParts((Transaction)entity))
				{
					return true;
				}
			}
			return GetEntityOutput(model, entity, file) == null;
		}

		private EntityOutput GetEntityOutput(KBModel model, Entity entity, ExportFile file)
		{
			// The output id depends on AvoidExportingParts, so an entity exported with and without
			// parts keeps two separate stored XML outputs.
			EntityOutput output = model.LoadEntityOutput(entity.EntityVersionKey, GetOutputId(OutputDataType.EntityXml, AvoidExportingParts(entity)), file.Info.GetPermaExportVersionId());
			if (output != null && !IsValidPermaExport(output))
				output = null;
			return output;
		}

		internal static int GetOutputId(OutputDataType type, bool noParts)
		{
			// The type argument is ignored; only noParts decides the id, 404 with parts omitted
			// and 401 otherwise.
			return noParts ? 404 : 401;
		}

		internal static bool AvoidExportingParts(Entity entity)
		{
			return entity.GetPropertyValue<bool>("AvoidExportingParts");
		}

		internal static bool IgnoreIdMap(Entity entity)
		{
			return entity.GetPropertyValue<bool>("IgnoreIdMap");
		}

		/// <summary>
		/// Writes three outputs for the entity's version, all stamped with the current UTC time
		/// under the same version id: the KmwWriter XML, a mappings file under id 403, and
		/// binary-serialized dependencies under id 402. Mappings and dependencies are computed only
		/// for KBObject entities; other entities get empty ones.
		/// </summary>
		internal static void RefreshEntityPermaExportOutputs(Entity entity, SerializationContext context, ExportFile file)
		{
			bool avoidExportingParts = AvoidExportingParts(entity);

			System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

			//Create Entity XML consolidated
			using (MemoryStream ms = new MemoryStream())
			{
				using (TextWriter xw = new StreamWriter(ms, Encoding.UTF8))
				{
					KmwWriter kw = new KmwWriter(xw);
					kw.WriteObject(entity, context);
					ms.Flush();
					entity.Model.SaveEntityOutput(entity.EntityVersionKey, GetOutputId(OutputDataType.EntityXml, avoidExportingParts), file.Info.GetPermaExportVersionId(), DateTime.UtcNow, ms.ToArray());
				}
			}

			//Create Entity Mappings Xml
			Dictionary<EntityKey, List<IdentityMapItem>> mapsDictionary = new Dictionary<EntityKey, System.Collections.Generic.List<IdentityMapItem>>();
			Dictionary<EntityKey, ExportObjectInternalReferences> internalRefFromSet = new Dictionary<EntityKey, ExportObjectInternalReferences>();
			if (entity is KBObject)
				ExportFile.AddMappingsTo(mapsDictionary, (KBObject)entity, k => !mapsDictionary.ContainsKey(k), internalRefFromSet);

			using (MemoryStream ms = new MemoryStream())
			{
				using (TextWriter xw = new StreamWriter(ms, Encoding.UTF8))
				{
					// A throwaway ExportFile with no objects is used only as a container, so the
					// stored mapping output has the same shape as an export file's mappings and
					// internal references.
					ExportFile f = new ExportFile(entity.Model, Enumerable.Empty<EntityKey>(), ExportOptions.Default);
					foreach (var kv in mapsDictionary)
					{
						foreach (var map in kv.Value)
							f.AddMapping(entity.Model, map);
					}

					f.SetInternalReferences(internalRefFromSet);


					KmwWriter kw = new KmwWriter(xw);
					kw.WriteObject(f, context);
					ms.Flush();
				}
				entity.Model.SaveEntityOutput(entity.EntityVersionKey, 403, file.Info.GetPermaExportVersionId(), DateTime.UtcNow, ms.ToArray());
			}



			//Create Entity Dependencies Xml
			Dictionary<string, KBObjectDependency> dependencies = new Dictionary<string, KBObjectDependency>();
			if (entity is KBObject)
				ExportFile.GetDependenciesFrom(dependencies, (KBObject)entity, file.Options);

			using (MemoryStream ms = new MemoryStream())
			{
				formatter.Serialize(ms, dependencies.Values.Select(map => new SerializableDependency(map)).ToList());
				entity.Model.SaveEntityOutput(entity.EntityVersionKey, 402, file.Info.GetPermaExportVersionId(), DateTime.UtcNow, ms.ToArray());
			}
		}

		/// <summary>
		/// An unparsable setting silently falls back to DateTime.MinValue. A missing setting leaves
		/// the field unchanged, and either way the setting is not read again.
		/// </summary>
		private static void SetConfigAllowedDate()
		{
			if (m_ConfigDateRead)
				return;
			string configOldestAllowedDate = ConfigurationManager.AppSettings.Get("PermaExportOldestAllowedDate");
			if (!String.IsNullOrEmpty(configOldestAllowedDate))
			{
				try
				{
					m_ConfigOldestAllowedDate = Convert.ToDateTime(configOldestAllowedDate, CultureInfo.InvariantCulture);
				}
				catch
				{
					m_ConfigOldestAllowedDate = DateTime.MinValue;
				}
			}
			m_ConfigDateRead = true;
		}

		internal static bool IsValidPermaExport(EntityOutput output, bool checkIsValidDate = true)
		{
			if (output == null)
				return false;

			// Pulls the hundreds digit from the version id, for example 3105 / 100 = 31, and 31 %
			// 10 = 1, which matches PermaExportVersion.
			int permaExportVersion = output.OutputTypeVersion / 100 % 10;
			if (permaExportVersion != PermaExportVersion)
				return false;

			return !checkIsValidDate || IsValidPermaExportTimestamp(output.OutputTimestamp);
		}

		internal static bool IsValidPermaExportTimestamp(DateTime outputTimestamp)
		{
			if (!BLServices.IsDorveLiaAvailable)
			{
				// Without a DorveLia, cached outputs never expire by date.
				return true; // Never requires evolution
			}

			SetConfigAllowedDate();

			// The comparison is strict, so an output stamped exactly at the configured date counts
			// as expired. With the MinValue default, any later timestamp passes.
			return DateTime.Compare(outputTimestamp, m_ConfigOldestAllowedDate) > 0;
		}


		private ExportFile ExportFile { get; set; }
		private SerializationContext Context { get; set; }


		private string GetMapKey(KBModel model, Guid type, QualifiedName name)
		{
			// Keys combine the descriptor namespace of the entity type with the qualified name, so
			// equal names in different namespaces never collide.
			return PackageManager.Manager.GetKBComposableEntityDescriptor(type).Namespace + "::" + name;
		}

		/// <summary>
		/// Numbers the items 0..n-1, then indexes every extended map as key, then Guid, then item
		/// ids. It repeats until no key is claimed by more than one Guid. In each conflict, items
		/// in any Guid group lacking the newest timestamp are regenerated and re-indexed. For
		/// example, if item 0 maps Ns::Customer to Guid A at T1 and item 1 maps it to Guid B at T2
		/// &gt; T1, then only item 0 is refreshed.
		/// </summary>
		private IEnumerable<PermaExportItem> GetUnconflictExportItems(KBModel model)
		{
			IDictionary<int, PermaExportItem> result = new Dictionary<int, PermaExportItem>();

			int i = 0;
			result = m_Items.ToDictionary(item => i++, item => item.Value);
			Dictionary<string, Dictionary<Guid, HashSet<int>>> maps = new Dictionary<string, Dictionary<Guid, HashSet<int>>>();

			foreach (var item in result)
			{
				AddMapsTo(model, item.Value, item.Key, maps);
			}

			while (true)
			{
				// Only Guid groups that still hold item ids count, since regenerated items leave
				// emptied sets behind; a default pair with a null key means no conflict remains.
				var next = maps.FirstOrDefault(mp => mp.Value.Count(pair => pair.Value.Count > 0) > 1);
				if (next.Key == null)
				{
					return result.Values;
				}

				DateTime lastUpdated = next.Value.Max(group => group.Value.Max(element => result[element].XMLOutput.OutputTimestamp));
				foreach (var val in next.Value.Where(val => !val.Value.Any(item => (result[item].XMLOutput.OutputTimestamp >= lastUpdated))).ToList())
				{
					foreach (var id in val.Value.ToList())
					{
						foreach (var extendedMap in result[id].GetExtendedMaps())
						{
							// The item's old map entries are removed before regeneration so they
							// cannot keep the conflict alive once its new maps are re-added.
							maps[GetMapKey(model, extendedMap.Type, new QualifiedName(extendedMap.FullName))][extendedMap.Guid].Remove(id);
						}

						RefreshEntityPermaExportOutputs(model.Objects.Get(result[id].Key), Context, this.ExportFile);
						result[id].RefreshVolatileData(false);

						AddMapsTo(model, result[id], id, maps);
					}
				}
			}
		}

		/// <summary>
		/// Creates the nested dictionary and set on first use, then records that item id claims the
		/// Guid under the map key.
		/// </summary>
		private void AddMapsTo(KBModel model, PermaExportItem item, int id, Dictionary<string, Dictionary<Guid, HashSet<int>>> maps)
		{
			foreach (IdentityMapItem map in item.GetExtendedMaps())
			{
				var key = GetMapKey(model, map.Type, new QualifiedName(map.FullName));

				if (!maps.ContainsKey(key))
					maps[key] = new Dictionary<Guid, HashSet<int>>();

				var entityMaps = maps[key];
				if (!entityMaps.ContainsKey(map.Guid))
					entityMaps[map.Guid] = new HashSet<int>();
				entityMaps[map.Guid].Add(id);
			}
		}

		#region IDictionary<Guid, IPermaExportItem> Members

		/// <summary>
		/// The as cast stores null for a value that is not a PermaExportItem, where the indexer
		/// setter throws instead.
		/// </summary>
		public void Add(Guid key, IPermaExportItem value)
		{
			m_Items.Add(key, value as PermaExportItem);
		}

		public bool ContainsKey(Guid key)
		{
			return m_Items.ContainsKey(key);
		}

		public ICollection<Guid> Keys
		{
			get { return m_Items.Keys; }
		}

		public bool Remove(Guid key)
		{
			return m_Items.Remove(key);
		}

		public bool TryGetValue(Guid key, out IPermaExportItem value)
		{
			PermaExportItem internaiITem;
			bool result = m_Items.TryGetValue(key, out internaiITem);
			value = internaiITem;
			return result;
		}

		public ICollection<IPermaExportItem> Values
		{
			// Returns a new list on each call, so changes to it do not reach the manager.
			get { return m_Items.Values.Cast<IPermaExportItem>().ToList(); }
		}

		public IPermaExportItem this[Guid key]
		{
			get
			{
				return m_Items[key];
			}
			set
			{
				m_Items[key] = (PermaExportItem)value;
			}
		}

		#endregion

		#region ICollection<KeyValuePair<Guid,IPermaExportItem>> Members

		public void Add(KeyValuePair<Guid, IPermaExportItem> item)
		{
			m_Items.Add(new KeyValuePair<Guid, PermaExportItem>(item.Key, item.Value as PermaExportItem));
		}

		public void Clear()
		{
			m_Items.Clear();
		}

		public bool Contains(KeyValuePair<Guid, IPermaExportItem> item)
		{
			// Compares keys only; the value in the pair is ignored.
			return m_Items.ContainsKey(item.Key);
		}

		public void CopyTo(KeyValuePair<Guid, IPermaExportItem>[] array, int arrayIndex)
		{
			// Writes Count entries from arrayIndex onward; an array that is too short throws part
			// way through the copy.
			foreach (KeyValuePair<Guid, PermaExportItem> item in m_Items)
				array[arrayIndex++] = new KeyValuePair<Guid, IPermaExportItem>(item.Key, item.Value);
		}

		public int Count
		{
			get { return m_Items.Count; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public bool Remove(KeyValuePair<Guid, IPermaExportItem> item)
		{
			// The underlying dictionary removes the entry only when the stored value also equals
			// the given one, so a value that is not a PermaExportItem never matches a stored item.
			return m_Items.Remove(new KeyValuePair<Guid, PermaExportItem>(item.Key, item.Value as PermaExportItem));
		}

		#endregion

		#region IEnumerable<KeyValuePair<Guid,IPermaExportItem>> Members

		public IEnumerator<KeyValuePair<Guid, IPermaExportItem>> GetEnumerator()
		{
			// The projection is lazy, so changing the manager while enumerating throws as a
			// Dictionary enumeration would.
			return m_Items.Select(item => new KeyValuePair<Guid, IPermaExportItem>(item.Key, item.Value)).GetEnumerator();
		}

		#endregion

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion
	}
}
