/*
 * Keeps one shared, process-wide in-memory set of lookup tables, one dictionary per kind of keyed
 * data object, plus two id counters. Callers reach everything through the static Database
 * property, which creates the instance on first use. Each table is created empty the first time it
 * is read, and callers then read and write it directly. Reset discards the instance, so the next
 * access starts with empty tables and counters that begin again from 1.
 */
using System;
using System.Collections.Generic;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Framework.Exceptions;

namespace Jalnora.ReportEditor.Layers.Data
{
	internal class MemoryDB
	{
		private static MemoryDB m_DB;

		/// <summary>
		/// The getter builds a new instance whenever the backing field is null, both on first use
		/// and after Reset; the setter is private, so only Reset can clear it.
		/// </summary>
		public static MemoryDB Database
		{
			get
			{
				if (m_DB == null)
					m_DB = new MemoryDB();
				return m_DB;
			}
			private set { m_DB = value; }
		}

		/// <summary>
		/// Code that kept a reference to the old instance, or to one of its dictionaries, still
		/// sees the old data; only later reads of Database get the fresh instance.
		/// </summary>
		public static void Reset()
		{
			Database = null;
		}
		
		/// <summary>
		/// Holds one counter per key, compared by the key's own equality, each storing the last
		/// number handed out for that key by GetNextId.
		/// </summary>
		private Dictionary<object, Int32> m_VersionIds = new Dictionary<object, Int32>();
		/// <summary>
		/// Holds the last global id issued; starting at 0 makes the first GetGlobalId call return
		/// 1.
		/// </summary>
		private int m_Count = 0;

		private Dictionary<EntityVersionKey, EntityVersionData> m_EntityVersions;
		/// <summary>
		/// Every table property follows the same pattern: it allocates the dictionary on first read
		/// and afterwards returns that same instance, so additions made through it persist until
		/// Reset.
		/// </summary>
		public Dictionary<EntityVersionKey, EntityVersionData> EntityVersions
		{
			get
			{
				if (m_EntityVersions == null)
					m_EntityVersions = new Dictionary<EntityVersionKey, EntityVersionData>();
				return m_EntityVersions;
			}
		}

		private Dictionary<EntityVersionCompositionKey, EntityVersionCompositionData> m_EntityVersionCompositions;
		public Dictionary<EntityVersionCompositionKey, EntityVersionCompositionData> EntityVersionComposition
		{
			get
			{
				if (m_EntityVersionCompositions == null)
					m_EntityVersionCompositions = new Dictionary<EntityVersionCompositionKey, EntityVersionCompositionData>();
				return m_EntityVersionCompositions;
			}
		}

		private Dictionary<EntityTypeKey, EntityTypeData> m_EntityTypes;
		public Dictionary<EntityTypeKey, EntityTypeData> EntityTypes
		{
			get
			{
				if (m_EntityTypes == null)
					m_EntityTypes = new Dictionary<EntityTypeKey, EntityTypeData>();
				return m_EntityTypes;
			}
		}

		private Dictionary<EntityPropertyKey, EntityPropertyData> m_EntityProperties;
		public Dictionary<EntityPropertyKey, EntityPropertyData> EntityProperties
		{
			get
			{
				if (m_EntityProperties == null)
					m_EntityProperties = new Dictionary<EntityPropertyKey, EntityPropertyData>();
				return m_EntityProperties;
			}
		}

		private Dictionary<ModelEntityVersionKey, ModelEntityVersionData> m_ModelEntityVersions;
		public Dictionary<ModelEntityVersionKey, ModelEntityVersionData> ModelEntityVersions
		{
			get
			{
				if (m_ModelEntityVersions == null)
					m_ModelEntityVersions = new Dictionary<ModelEntityVersionKey, ModelEntityVersionData>();
				return m_ModelEntityVersions;
			}
		}

		private Dictionary<ModelEntityOutputKey, ModelEntityOutputData> m_ModelEntityOutputs;
		public Dictionary<ModelEntityOutputKey, ModelEntityOutputData> ModelEntityOutputs
		{
			get
			{
				if (m_ModelEntityOutputs == null)
					m_ModelEntityOutputs = new Dictionary<ModelEntityOutputKey, ModelEntityOutputData>();
				return m_ModelEntityOutputs;
			}
		}

		private Dictionary<ModelEntityToTableKey, ModelEntityToTableData> m_ModelEntityToTables;
		public Dictionary<ModelEntityToTableKey, ModelEntityToTableData> ModelEntityToTables
		{
			get
			{
				if (m_ModelEntityToTables == null)
					m_ModelEntityToTables = new Dictionary<ModelEntityToTableKey, ModelEntityToTableData>();
				return m_ModelEntityToTables;
			}
		}

		private Dictionary<ModelEntityHistoryKey, ModelEntityHistoryData> m_ModelEntityHistory;
		public Dictionary<ModelEntityHistoryKey, ModelEntityHistoryData> ModelEntityHistory
		{
			get
			{
				if (m_ModelEntityHistory == null)
					m_ModelEntityHistory = new Dictionary<ModelEntityHistoryKey, ModelEntityHistoryData>();
				return m_ModelEntityHistory;
			}
		}

		private Dictionary<ModelCrossReferenceKey, ModelCrossReferenceData> m_ModelCrossReferences;
		public Dictionary<ModelCrossReferenceKey, ModelCrossReferenceData> ModelCrossReferences
		{
			get
			{
				if (m_ModelCrossReferences == null)
					m_ModelCrossReferences = new Dictionary<ModelCrossReferenceKey, ModelCrossReferenceData>();
				return m_ModelCrossReferences;
			}
		}

		private Dictionary<UdmModelKey, UdmModelData> m_UdmModels;
		public Dictionary<UdmModelKey, UdmModelData> UdmModels
		{
			get
			{
				if (m_UdmModels == null)
					m_UdmModels = new Dictionary<UdmModelKey, UdmModelData>();
				return m_UdmModels;
			}
		}

		private Dictionary<UdmEntityKey, UdmEntityData> m_UdmEntities;
		public Dictionary<UdmEntityKey, UdmEntityData> UdmEntities
		{
			get
			{
				if (m_UdmEntities == null)
					m_UdmEntities = new Dictionary<UdmEntityKey, UdmEntityData>();
				return m_UdmEntities;
			}
		}

		private Dictionary<StateKey, StateData> m_States;
		public Dictionary<StateKey, StateData> States
		{
			get
			{
				if (m_States == null)
					m_States = new Dictionary<StateKey, StateData>();
				return m_States;
			}
		}

		/// <summary>
		/// The pre-increment returns the updated value, so the ids run 1, 2, 3 and so on. This
		/// counter is separate from the per-key counters used by GetNextId.
		/// </summary>
		public int GetGlobalId()
		{
			return ++m_Count;
		}

		/// <summary>
		/// A key seen for the first time is registered at 0, and the pre-increment then returns 1.
		/// For example, calls with "a", "a", "b" return 1, 2, 1, because each key counts on its
		/// own.
		/// </summary>
		public Int32 GetNextId(object key)
		{
			if (!m_VersionIds.ContainsKey(key))
				m_VersionIds.Add(key, 0);

			return ++m_VersionIds[key];
		}
	}
}
