/*
 * Answers model-entity history queries from the shared in-memory Database.ModelEntityHistory
 * collection, keyed by ModelEntityHistoryKey. Single-key lookups read the collection directly,
 * while the list queries are iterators that scan its keys or values, so no work happens until the
 * caller enumerates. The model-and-entity queries reuse GetByUdmModel and then filter by entity.
 */
using static Jalnora.Core.Layers.Data.MemoryDB;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Layers.Providers;
using System;
using System.Collections.Generic;

namespace MemoryDbProviders
{
	partial class MemoryDbProviderFactory : IProviderFactory
	{
		partial class EntityVersionCompositionProvider2 : IEntityVersionCompositionProvider
		{
		}

		partial class ModelEntityHistoryProvider2 : IModelEntityHistoryProvider
		{
			
			public ModelEntityHistoryData Get(ModelEntityHistoryKey key)
			{
				// Checking first turns an absent key into a null result rather than an indexer
				// lookup on a missing key.
				if (Database.ModelEntityHistory.ContainsKey(key))
				{
					return Database.ModelEntityHistory[key];
				}
				return null;
			}
			
			public IEnumerable<ModelEntityHistoryData> GetByUdmModelUdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
			{
				// Narrows by model through GetByUdmModel, then keeps only items whose own
				// UdmEntityKey matches.
				foreach(ModelEntityHistoryData item in GetByUdmModel(udmModel))
				{
					if (item.UdmEntityKey==udmEntity)
					{
						yield return item;
					}
				}
			}
			
			public IEnumerable<ModelEntityHistoryData> GetByUdmModel(UdmModelKey udmModel)
			{
				foreach (ModelEntityHistoryKey k in Database.ModelEntityHistory.Keys)
				{
					if (k.UdmModelKey==udmModel)
					{
						yield return Database.ModelEntityHistory[k];
					}
				}
			}
			
			public IEnumerable<ModelEntityHistoryData> GetByUdmModel_HistoryTimestamp(UdmModelKey udmModel, DateTime historyTimestamp)
			{
				// Buckets matches by timestamp in a SortedDictionary so output comes out in
				// ascending time; items sharing a timestamp keep the order the keys were scanned
				// in.
				SortedDictionary<DateTime,List<ModelEntityHistoryData>> L_str=new SortedDictionary<DateTime,List<ModelEntityHistoryData>>();
				ModelEntityHistoryData meHistory;
				foreach (ModelEntityHistoryKey key in Database.ModelEntityHistory.Keys)
				{
					if (key.UdmModelKey==udmModel)
					{
						meHistory=Database.ModelEntityHistory[key];
						// The cutoff is inclusive: with a cutoff of 10:00, records at 10:05, 10:00
						// and 10:05 all pass, and are returned as 10:00 first, then both 10:05
						// records.
						if (meHistory.Timestamp >= historyTimestamp)
						{
							if (!L_str.ContainsKey(meHistory.Timestamp))
							{
								L_str.Add(meHistory.Timestamp,new List<ModelEntityHistoryData>());
							}
							L_str[meHistory.Timestamp].Add(meHistory);
						}
					}
				}
				// The whole scan completes on the first MoveNext before any item is yielded.
				foreach (List<ModelEntityHistoryData> L_par in L_str.Values)
				{
					foreach (ModelEntityHistoryData item in L_par)
					{
						yield return item;
					}
				}
			}
			
			public IEnumerable<ModelEntityHistoryData> GetByKB_HistoryOperationSource_HistoryTimestamp(string kbGUID, string historyOperationSource, DateTime historyTimestamp)
			{
				foreach(ModelEntityHistoryKey k in Database.ModelEntityHistory.Keys)
				{
					foreach(ModelEntityHistoryData item in Database.ModelEntityHistory.Values)
					{
						yield return item;
					}
					break;
				}
			}
			
			public IEnumerable<ModelEntityHistoryData> GetByUdmEntity_EntityVersionId(UdmEntityKey udmEntity, int udmEntityVersionId)
			{
				foreach(ModelEntityHistoryKey k in Database.ModelEntityHistory.Keys)
				{
					foreach(ModelEntityHistoryData item in Database.ModelEntityHistory.Values)
					{
						yield return item;
					}
					break;
				}
			}
			
			public IEnumerable<ModelEntityHistoryData> GetByUdmModel_UdmEntity_HistoryTimestamp(UdmModelKey udmModel, UdmEntityKey udmEntity, DateTime historyTimestamp)
			{
				foreach(ModelEntityHistoryData item in GetByUdmModel(udmModel))
				{
					if (item.UdmEntityKey==udmEntity)
					{
						yield return item;
					}
				}
			}
		}
	}
}
