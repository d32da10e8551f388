/*
 * Serves read queries for model-entity table mappings, entity history and entity outputs from the
 * in-memory store in MemoryDB.Database, as part of the memory-backed provider factory. Keyed
 * lookups check ContainsKey before indexing and return null on a miss. Filtered queries walk a
 * whole collection and yield matches lazily, so nothing is read until the caller enumerates, and
 * each new enumeration rescans the current contents. The history timestamp query narrows the
 * results of the model-and-entity query, and the output provider answers only keyed lookups,
 * throwing for every other operation.
 */
using Jalnora.Core.Layers.Data;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Layers.Providers;
using System;
using System.Collections.Generic;

namespace Jalnora.Core.Layers.Data
{
	internal partial class MemoryProvider : IProviderFactory
	{
		private partial class XXModelEntityToTableProvider : IModelEntityToTableProvider
		{
			public ModelEntityToTableData Get(ModelEntityToTableKey key)
			{
				// Testing ContainsKey first lets a missing key return null, which callers must
				// handle, instead of the KeyNotFoundException the indexer would throw.
				if (MemoryDB.Database.ModelEntityToTables.ContainsKey(key))
				{
					return MemoryDB.Database.ModelEntityToTables[key];
				}
				return null;
			}

			public IEnumerable<ModelEntityToTableData> GetByUdmModelUdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
			{
				// Linear scan over every key; a key matches when its model and entity parts both
				// equal the arguments, and the matching data is then fetched from the dictionary
				// by that key.
				foreach (ModelEntityToTableKey key in MemoryDB.Database.ModelEntityToTables.Keys)
				{
					if (key.UdmModelKey == udmModel
						&& key.UdmEntityKey == udmEntity)
					{
						yield return MemoryDB.Database.ModelEntityToTables[key];
					}
				}
			}

			public IEnumerable<ModelEntityToTableData> GetByUdmModel_TableId_TablePK(UdmModelKey udmModel, int tableId, string tablePK)
			{
				foreach (ModelEntityToTableKey key in MemoryDB.Database.ModelEntityToTables.Keys)
				{
					// All three key parts must agree, so rows for the same model and table with
					// another primary key are skipped.
					if (key.UdmModelKey == udmModel
						&& key.TableId == tableId
						&& key.TablePK == tablePK)
					{
						yield return MemoryDB.Database.ModelEntityToTables[key];
					}
				}
			}

			public IEnumerable<ModelEntityToTableData> GetByKB(string KB)
            {
				// The filter compares the KB part of each key, so this returns every mapping
				// stored under that KB.
				foreach (ModelEntityToTableKey key in MemoryDB.Database.ModelEntityToTables.Keys)
				{
					if (key.KB == KB)
					{
						yield return MemoryDB.Database.ModelEntityToTables[key];
					}
				}
			}
		}

		private partial class XXModelEntityHistoryProvider : IModelEntityHistoryProvider
		{
			public IEnumerable<ModelEntityHistoryData> GetByKB(string KB)
			{
				// History rows are filtered on fields of the stored data objects, so this scans
				// Values rather than the keys.
				foreach (var database in MemoryDB.Database.ModelEntityHistory.Values)
				{
					if (database.KB == KB)
					{
						yield return database;
					}
				}
			}

			public IEnumerable<ModelEntityHistoryData> GetByUdmEntityVersion(UdmEntityKey udmEntity, int entityVersionId)
			{
				// Both the entity and its version id must match; with several stored versions of
				// one entity, only the requested version is returned.
				foreach (var database in MemoryDB.Database.ModelEntityHistory.Values)
				{
					if (database.UdmEntityKey == udmEntity &&
						database.EntityVersionId == entityVersionId)
					{
						yield return database;
					}
				}
			}

			public IEnumerable<ModelEntityHistoryData> GetByUdmModelUdmEntity_Timestamp(UdmModelKey udmModel, UdmEntityKey udmEntity, DateTime historyTimestamp)
			{
				// Narrows the model-and-entity results to rows whose Timestamp equals
				// historyTimestamp exactly, so a value off by a single tick matches nothing.
				foreach (var entityToTable in GetByUdmModelUdmEntity(udmModel, udmEntity))
				{
					if (entityToTable.Timestamp == historyTimestamp)
					{
						yield return entityToTable;
					}
				}
			}
		}

		/// <summary>
		/// Only Get reads the store; every other member throws, NotSupportedException in all but
		/// GetByUdmModel, which throws a plain Exception.
		/// </summary>
		private class XXModelEntityOutputProvider : IModelEntityOutputProvider
		{
			public ModelEntityOutputData Get(ModelEntityOutputKey key)
			{
				// Same null-on-miss lookup as the table mapping provider's Get, against the
				// outputs dictionary.
				if (MemoryDB.Database.ModelEntityOutputs.ContainsKey(key))
				{
					return MemoryDB.Database.ModelEntityOutputs[key];
				}
				return null;
			}

			public IEnumerable<ModelEntityOutputData> GetByUdmModel_OutputTypeId(UdmModelKey udmModel, int typeId)
			{
				throw new NotSupportedException();
			}

			public IEnumerable<ModelEntityOutputData> GetByUdmModelEntityVersion(UdmModelKey udmModel, EntityVersionKey entityVersion)
			{
				throw new NotSupportedException();
			}

			public IEnumerable<ModelEntityOutputData> GetByKB(string KB)
			{
				throw new NotSupportedException();
			}

			public void BulkInsertBasedOn(string KB, int typeId, int entityTypeId, int entityId, bool outputAllVersions)
			{
				throw new NotSupportedException();
			}

			public void BulkInsertModelEntityOutput(string KB, int outputTypeId, IEnumerable<int> computingTypeIds, int entityTypeId, int entityId, DateTime outputTimestamp, byte[] entityXml, bool outputAllVersions)
			{
				throw new NotSupportedException();
			}

			public ModelEntityOutputData GetLastEntityOutput(string KB, int outputTypeId, int entityTypeId, UdmEntityKey udmEntity)
			{
				throw new NotSupportedException();
			}

			public IEnumerable<ModelEntityOutputData> GetByUdmModel(UdmModelKey udmModel)
			{
				throw new Exception("Not implemented on memory procedure.cs");
			}

			public ModelEntityOutputData GetLastEntityOutputByEntityVersionId(string KB, int outputTypeId, int entityTypeId, UdmEntityKey udmEntity)
			{
				throw new NotSupportedException();
			}

			public bool GetMaxEntityVersionId(string KB, int outputTypeId, int entityTypeId, UdmEntityKey udmEntity, out int entityVersionId)
			{
				throw new NotSupportedException();
			}

			public IEnumerable<ModelEntityOutputData> GetByUdmModel_OutputTypeId_OutputTimestamp(UdmModelKey udmModel, int outputTypeId, DateTime outputTimestamp)
			{
				throw new NotSupportedException();
			}

			public IEnumerable<ModelEntityOutputData> GetByUdmModel_OutputTypeId_EntityTypeId_EntityId_OutputTimestamp(UdmModelKey udmModel, int outputTypeId, int entityTypeId, int entityId, DateTime outputTimestamp)
			{
				throw new NotSupportedException();
			}
		}
	}
}
