/*
 * Serves model-entity history, entity output and entity-to-table queries from the static
 * collections on Jalnora.Core.Layers.Data.MemoryDB.Database instead of SQL. Each collection query
 * is a linear scan written as an iterator, so no filtering runs until the caller enumerates the
 * result, and it then sees the collections as they are at that moment. Key lookups return the
 * stored object or null. The checkout query joins history against ModelEntityOutputs, so its cost
 * grows with both collections.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

using Jalnora.Udm.Architecture.Layers.Providers;

using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;

namespace MemoryDbProviders
{
	internal partial class MemoryDbProviderFactory : IProviderFactory
	{
		partial class ModelEntityHistoryProvider2 : Jalnora.Udm.Architecture.Layers.Providers.IModelEntityHistoryProvider
		{
			public IEnumerable<ModelEntityHistoryData> GetByUdmModel_HistoryOperationSource_HistoryTimestamp(UdmModelKey udmModel, string historyOperationSource, DateTime historyTimestamp)
			{
				foreach (ModelEntityHistoryData x in Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityHistory.Values)
				{
					// Keeps records whose operation source differs from the given one and whose
					// timestamp is at or after the given one. For example, with source "A" and
					// 10:00, a record from "B" at 10:00 is kept, but a record from "A" at 11:00 is
					// not.
					if (x.HistoryOperationSource != historyOperationSource && x.Timestamp >= historyTimestamp)
					{
						yield return x;
					}
				}
			}

			public IEnumerable<ModelEntityHistoryData> GetByKB(string kb)
			{
				foreach (ModelEntityHistoryData x in Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityHistory.Values)
				{
					// Compares KB strings with ==, so the match is ordinal and case-sensitive; a
					// null kb matches only records whose KB is null.
					if (x.KB == kb)
					{
						yield return x;
					}
				}
			}

			public IEnumerable<ModelEntityHistoryData> GetByKB_ModelId_OutputTypeId_CheckOutDate(string kb, int modelId, int outputTypeId, DateTime checkOutDate)
			{
				// Passing null for the entity switches off the entity test in the overload below,
				// so every entity in the KB and model is considered.
				return GetByKB_ModelId_OutputTypeId_CheckOutDate_UdmEntity(kb, modelId, outputTypeId, checkOutDate, null);
			}

			/// <summary>
			/// History newer than checkOutDate, leaving out an entity's records when an output of
			/// outputTypeId newer than checkOutDate was made at or after them.
			/// </summary>
			public IEnumerable<ModelEntityHistoryData> GetByKB_ModelId_OutputTypeId_CheckOutDate_UdmEntity(string kb, int modelId, int outputTypeId, DateTime checkOutDate, UdmEntityKey udmEntity)
			{
				foreach (ModelEntityHistoryData x in Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityHistory.Values)
				{
					// The timestamp test is strict: a record stamped exactly at checkOutDate
					// counts as already checked out and is skipped.
					if (x.KB != kb || x.ModelId != modelId || x.Timestamp <= checkOutDate || (udmEntity != null && x.UdmEntityKey != udmEntity))
					{
						continue;
					}
					// Scans every output for each surviving record and does not stop at the first
					// hit, so the flag ends up true when any output matches.
					bool outputAfter = false;
					foreach (ModelEntityOutputData output in Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityOutputs.Values)
					{
						// An output hides the record only if it has the same model, output type
						// and entity type and id as the record, and it is both newer than the
						// checkout and no older than the record. With checkout 10:00 and a record
						// at 10:05, an output at 10:05 hides it, while an output at 10:04 leaves
						// it in. Outputs are matched on model and entity, not on KB.
						if (output.ModelId == modelId && output.OutputTypeId == outputTypeId && output.EntityTypeId == x.EntityTypeId && output.EntityId == x.EntityId
							&& output.OutputTimestamp > checkOutDate && output.OutputTimestamp >= x.Timestamp)
						{
							outputAfter = true;
						}
					}
					if (!outputAfter)
					{
						yield return x;
					}
				}
			}

			public IEnumerable<ModelEntityHistoryData> GetByUdmModel_UdmEntity_EntityVersionId(UdmModelKey udmModel, UdmEntityKey udmEntity, int entityVersionId)
			{
				foreach (ModelEntityHistoryData x in Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityHistory.Values)
				{
					// Matches on entity and version id only; the udmModel argument plays no part
					// in the test.
					if (x.UdmEntityKey == udmEntity && x.EntityVersionId == entityVersionId)
					{
						yield return x;
					}
				}
			}

			public IEnumerable<ModelEntityHistoryData> GetByUdmModelUdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity, DateTime historyTimestamp)
			{
				foreach (ModelEntityHistoryData x in GetByUdmModelUdmEntity(udmModel, udmEntity))
				{
					// Needs an exact DateTime match, including ticks, so a timestamp rounded by
					// the caller finds nothing.
					if (x.Timestamp == historyTimestamp)
					{
						yield return x;
					}
				}
			}
		}

		class MemoryModelEntityOutputProvider : Jalnora.Udm.Architecture.Layers.Providers.IModelEntityOutputProvider
		{
			public Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityOutputData Get(Jalnora.Udm.Architecture.Common.Keys.ModelEntityOutputKey key)
			{
				// Checks for the key before indexing, so a missing key yields null rather than an
				// exception; callers must handle null.
				if (Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityOutputs.ContainsKey(key))
				{
					return Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityOutputs[key];
				}

				return null;
			}

			public IEnumerable<ModelEntityOutputData> GetByUdmModel_OutputTypeId(UdmModelKey pUdmModelKey, int pOutputTypeId)
			{
				throw new NotImplementedException();
			}

			public IEnumerable<ModelEntityOutputData> GetByUdmModelEntityVersion(UdmModelKey pUdmModelKey, EntityVersionKey pEntityVersionKey)
			{
				throw new NotImplementedException();
			}

			public IEnumerable<ModelEntityOutputData> GetByKB(string kb)
			{
				throw new NotImplementedException();
			}

			public void BulkInsertBasedOn(string kb, int udmModelId, int modelEntityOutputTypeId, int basedOnKBId, bool newFormatEntityOutput)
			{
				throw new NotImplementedException();
			}

			public void BulkInsertModelEntityOutput(string kb, int udmModelId, IEnumerable<int> modelEntityOutputBulkID, int versionResolutionData, int entityToVersionId, DateTime insertTimestamp, byte[] encryptedWindowsIdentity, bool ignoreIXInvalidation)
			{
				throw new NotImplementedException();
			}

			public ModelEntityOutputData GetLastEntityOutput(string kb, int udmModelId, int modelEntityOutputTypeId, UdmEntityKey udmEntityKey)
			{
				throw new NotImplementedException();
			}

			public IEnumerable<ModelEntityOutputData> GetByUdmModel(UdmModelKey udmModel)
			{
				throw new System.Exception(Jalnora.Udm.Layers.BL.RuntimeResXHelper.GetString("ConnectorExceptions.NotImplementedException"));
			}

			public ModelEntityOutputData GetLastEntityOutputByEntityVersionId(string kb, int udmModelId, int modelEntityOutputTypeId, UdmEntityKey udmEntityKey)
			{
				throw new NotImplementedException();
			}

			public bool GetMaxEntityVersionId(string kb, int udmModelId, int modelEntityOutputTypeId, UdmEntityKey udmEntityKey, out int entityVersionId)
			{
				throw new NotImplementedException();
			}

			public IEnumerable<ModelEntityOutputData> GetByUdmModel_OutputTypeId_OutputTimestamp(UdmModelKey udmModel, int outputTypeId, DateTime timestamp)
			{
				throw new NotImplementedException();
			}

			public IEnumerable<ModelEntityOutputData> GetByUdmModel_OutputTypeId_EntityTypeId_EntityId_OutputTimestamp(UdmModelKey udmModel, int outputTypeId, int entityTypeId, int entityId, DateTime timestamp)
			{
				throw new NotImplementedException();
			}
		}

		partial class ModelEntityToTableProvider2 : Jalnora.Udm.Architecture.Layers.Providers.IModelEntityToTableProvider
		{
			public Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityToTableData Get(Jalnora.Udm.Architecture.Common.Keys.ModelEntityToTableKey key)
			{
				// Same lookup pattern as the output provider: returns null instead of throwing
				// when the key is absent.
				if (Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityToTables.ContainsKey(key))
				{
					return Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityToTables[key];
				}

				return null;
			}

			public IEnumerable<ModelEntityToTableData> GetByUdmModelUdmEntity(UdmModelKey udmModelKey, UdmEntityKey udmEntityKey)
			{
				foreach (ModelEntityToTableData x in Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityToTables.Values)
				{
					// A row must match both the model and the entity key; rows for the same entity
					// under another model are left out.
					if (x.UdmModelKey == udmModelKey && x.UdmEntityKey == udmEntityKey)
					{
						yield return x;
					}
				}
			}

			public IEnumerable<ModelEntityToTableData> GetByUdmModel_TableId_TablePK(UdmModelKey udmModelKey, int tableId, string tablePk)
			{
				foreach (ModelEntityToTableData x in Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityToTables.Values)
				{
					// Finds the rows that map one table row back to entities. The table primary
					// key is compared as a string with ==, so "1" and "01" count as different
					// keys.
					if (x.UdmModelKey == udmModelKey && x.TableId == tableId && x.TablePK == tablePk)
					{
						yield return x;
					}
				}
			}

			public IEnumerable<ModelEntityToTableData> GetByKB(string kb)
			{
				foreach (ModelEntityToTableData x in Jalnora.Core.Layers.Data.MemoryDB.Database.ModelEntityToTables.Values)
				{
					// Filters on KB alone, so rows from every model in the KB are returned.
					if (x.KB == kb)
					{
						yield return x;
					}
				}
			}
		}
	}
}
