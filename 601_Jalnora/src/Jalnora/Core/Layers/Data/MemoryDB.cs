/*
 * Keeps an in-memory store of keyed record tables and two kinds of id counters, all reached
 * through one shared instance returned by Database. Each table is a dictionary that is built the
 * first time it is read and then handed out by reference, so callers add, read and remove records
 * on it directly. GetGlobalId hands out one sequence for the whole store, while GetNextId keeps a
 * separate sequence for each key object. Reset drops the shared instance, so the next Database
 * read yields a new store whose tables and counters all start empty.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;

namespace Jalnora.Core.Layers.Data
{
	public class MemoryDB
	{
		/// <summary>
		/// Backing field for the shared store; null until the first Database read and again after
		/// Reset.
		/// </summary>
		private static MemoryDB instance;

		/// <summary>
		/// Creates the store on the first read and returns that same object on every later read
		/// until Reset clears it.
		/// </summary>
		public static MemoryDB Database
		{
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (instance == null)
				{
					instance = new MemoryDB();
				}
				return MemoryDB.instance;
			}
			// Private, so only Reset replaces the shared store, and it only ever assigns null.
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			private set
			{
				instance = value;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public static void Reset()
		{
			// Only the static reference is cleared: code still holding the old store or one of its
			// dictionaries keeps using that old data, not the new store.
			MemoryDB.Database = null;
		}



		/// <summary>
		/// Last value returned by GetGlobalId; starting at 0 makes the first id handed out 1.
		/// </summary>
		private int globalId = 0;

		private Dictionary<EntityVersionKey, EntityVersionData> entityVersions;
		/// <summary>
		/// Like every table property here, it has no setter, so the dictionary object stays the
		/// same for the life of this store and callers change it in place.
		/// </summary>
		public Dictionary<EntityVersionKey, EntityVersionData> EntityVersions
		{
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Runs on every read, so the dictionary exists as soon as any caller touches the
				// property, even if only to count it.
				if (entityVersions == null)
				{
					entityVersions = new Dictionary<EntityVersionKey, EntityVersionData>();
				}
				return this.entityVersions;
			}
		}

		private Dictionary<EntityVersionCompositionKey, EntityVersionCompositionData> entityVersionComposition;
		public Dictionary<EntityVersionCompositionKey, EntityVersionCompositionData> EntityVersionComposition
		{
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (entityVersionComposition == null)
				{
					entityVersionComposition = new Dictionary<EntityVersionCompositionKey, EntityVersionCompositionData>();
				}
				return this.entityVersionComposition;
			}
		}

		private Dictionary<EntityTypeKey, EntityTypeData> entityTypes;
		public Dictionary<EntityTypeKey, EntityTypeData> EntityTypes
		{
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (entityTypes == null)
				{
					entityTypes = new Dictionary<EntityTypeKey, EntityTypeData>();
				}
				return this.entityTypes;
			}
		}

		private Dictionary<EntityPropertyKey, EntityPropertyData> entityProperties;
		public Dictionary<EntityPropertyKey, EntityPropertyData> EntityProperties
		{
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (entityProperties == null)
				{
					entityProperties = new Dictionary<EntityPropertyKey, EntityPropertyData>();
				}
				return this.entityProperties;
			}
		}

		private Dictionary<ModelEntityVersionKey, ModelEntityVersionData> modelEntityVersions;
		public Dictionary<ModelEntityVersionKey, ModelEntityVersionData> ModelEntityVersions
		{
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (modelEntityVersions == null)
				{
					modelEntityVersions = new Dictionary<ModelEntityVersionKey, ModelEntityVersionData>();
				}
				return this.modelEntityVersions;
			}
		}

		private Dictionary<ModelEntityOutputKey, ModelEntityOutputData> modelEntityOutputs;
		public Dictionary<ModelEntityOutputKey, ModelEntityOutputData> ModelEntityOutputs
		{
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (modelEntityOutputs == null)
				{
					modelEntityOutputs = new Dictionary<ModelEntityOutputKey, ModelEntityOutputData>();
				}
				return this.modelEntityOutputs;
			}
		}

		private Dictionary<ModelEntityToTableKey, ModelEntityToTableData> modelEntityToTables;
		public Dictionary<ModelEntityToTableKey, ModelEntityToTableData> ModelEntityToTables
		{
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (modelEntityToTables == null)
				{
					modelEntityToTables = new Dictionary<ModelEntityToTableKey, ModelEntityToTableData>();
				}
				return this.modelEntityToTables;
			}
		}

		private Dictionary<ModelEntityHistoryKey, ModelEntityHistoryData> modelEntityHistory;
		public Dictionary<ModelEntityHistoryKey, ModelEntityHistoryData> ModelEntityHistory
		{
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (modelEntityHistory == null)
				{
					modelEntityHistory = new Dictionary<ModelEntityHistoryKey, ModelEntityHistoryData>();
				}
				return this.modelEntityHistory;
			}
		}

		private Dictionary<ModelCrossReferenceKey, ModelCrossReferenceData> modelCrossReferences;
		public Dictionary<ModelCrossReferenceKey, ModelCrossReferenceData> ModelCrossReferences
		{
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (modelCrossReferences == null)
				{
					modelCrossReferences = new Dictionary<ModelCrossReferenceKey, ModelCrossReferenceData>();
				}
				return this.modelCrossReferences;
			}
		}

		private Dictionary<UdmModelKey, UdmModelData> udmModels;
		public Dictionary<UdmModelKey, UdmModelData> UdmModels
		{
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (udmModels == null)
				{
					udmModels = new Dictionary<UdmModelKey, UdmModelData>();
				}
				return this.udmModels;
			}
		}

		private Dictionary<UdmEntityKey, UdmEntityData> udmEntities;
		public Dictionary<UdmEntityKey, UdmEntityData> UdmEntities
		{
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (udmEntities == null)
				{
					udmEntities = new Dictionary<UdmEntityKey, UdmEntityData>();
				}
				return this.udmEntities;
			}
		}

		private Dictionary<StateKey, StateData> states;
		public Dictionary<StateKey, StateData> States
		{
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (states == null)
				{
					states = new Dictionary<StateKey, StateData>();
				}
				return this.states;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public int GetGlobalId()
		{
			this.globalId++;
			return this.globalId;
		}

		private Dictionary<object, int> nextIds;
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public int GetNextId(object key)
		{
			if (!nextIds.ContainsKey(key))
			{
				// Seeding with 0 lets the shared increment below return 1 on a key's first call.
				nextIds.Add(key, 0);
			}
			Dictionary<object, int> ids = nextIds;
			object idKey = key;
			// Reads, adds one and writes back, so the stored value is always the last id returned
			// for that key.
			int nextId = ids[idKey] + 1;
			ids[idKey] = nextId;
			return nextId;
		}



		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public MemoryDB()
		{
			// Created here because GetNextId has no null check like the ones the table properties
			// use.
			this.nextIds = new Dictionary<object, int>();
		}
	}
}
