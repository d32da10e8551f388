/*
 * Answers model-entity history queries from the in-memory MemoryDB.Database.ModelEntityHistory
 * store, which every method reads directly. Methods that yield are lazy iterators, so the store is
 * read only when the caller enumerates the result. The kbId parameters are ignored. Queries with a
 * timestamp filter group records into a SortedDictionary so that results come out oldest first.
 * The two checkout-date queries are not supported.
 */
namespace Jalnora.Core.Layers.Data
{
    using System;
    using System.Collections.Generic;
    using Jalnora.Udm.Architecture.Common.DataObjects;
    using Jalnora.Architecture.Common;
    using Jalnora.Architecture.Common.Helpers;
    using Jalnora.Architecture.Common.Services;
    using Jalnora.Udm.Architecture.Common.Keys;
    using Jalnora.Architecture.Common.Entities;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Udm.Architecture.Common.WebServiceReference;
    using Jalnora.Architecture.Common.Events;
    using Jalnora.Architecture.Common.Exceptions;
    using Jalnora.Udm.Architecture.Layers.Providers;
    using Jalnora.Udm.Data.MemoryDB;
    using Jalnora.Udm.Data.MemoryDB.ForkedRepository;
    using Jalnora.Architecture.Common.Collections;

    internal partial class MemoryProvider : IProviderFactory
    {
        
        #region ModelEntityHistoryProvider

        private partial class ModelEntityHistoryProvider : IModelEntityHistoryProvider
        {
            /// <summary>
            /// This method contains no yield, so it is not an iterator and the
            /// NotSupportedException is thrown as soon as the method is called, not when the result
            /// is enumerated.
            /// </summary>
            public IEnumerable<ModelEntityHistoryData> GetByKB_ModelId_OutputTypeId_CheckOutDate(string kbId, int modelId, int idOutputType, DateTime checkOutDate)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Keeps records whose source differs from historyOperationSource and whose Timestamp
            /// is at or after historyTimestamp. For example, with source "A" and time T, a "B"
            /// record at T is returned and an "A" record at T is skipped.
            /// </summary>
            public IEnumerable<ModelEntityHistoryData> GetByKB_HistoryOperationSource_HistoryTimestamp(string kbId, string historyOperationSource, DateTime historyTimestamp)
            {
                foreach (var value in MemoryDB.Database.ModelEntityHistory.Values)
                {
                    if (value.HistoryOperationSource == historyOperationSource)
                        continue;

                    if (value.Timestamp >= historyTimestamp)
                        yield return value;
                }
            }

            /// <summary>
            /// Yields every record in the store's enumeration order, whatever kbId is passed.
            /// </summary>
            public IEnumerable<ModelEntityHistoryData> GetByKB(string kbId)
            {
                foreach (var value in MemoryDB.Database.ModelEntityHistory.Values)
                {
                    yield return value;
                }
            }
            
            /// <summary>
            /// Always yields an empty sequence, for any arguments.
            /// </summary>
            public IEnumerable<ModelEntityHistoryData> GetByUdmEntity_EntityVersionId(UdmEntityKey udmEntity, int entityVersionId)
            {
                yield break;
            }
            
            /// <summary>
            /// Uses the same timestamp grouping as GetByUdmModel_HistoryTimestamp, but filters on
            /// the entity only after sorting. Results therefore come in ascending Timestamp order,
            /// and records with equal timestamps keep the order in which their keys were
            /// enumerated.
            /// </summary>
            public IEnumerable<ModelEntityHistoryData> GetByUdmModel_UdmEntity_HistoryTimestamp(UdmModelKey udmModel, UdmEntityKey udmEntity, DateTime historyTimestamp)
            {
                // SortedDictionary keys must be unique, so each timestamp maps to a list that
                // holds all records sharing it.
                var historyTimestampMDS = new SortedDictionary<DateTime, List<ModelEntityHistoryData>>();

                foreach (var key in MemoryDB.Database.ModelEntityHistory.Keys)
                {
                    if (key.UdmModelKey != udmModel)
                        continue;

                    var md = MemoryDB.Database.ModelEntityHistory[key];

                    // The lower bound is inclusive, so a record stamped exactly historyTimestamp
                    // is kept.
                    if (md.Timestamp < historyTimestamp)
                        continue;

                    
                    // Add throws on a duplicate key, so a new list is created only the first time
                    // a timestamp is seen.
                    if (!historyTimestampMDS.ContainsKey(md.Timestamp))
                    {
                        historyTimestampMDS.Add(md.Timestamp, new List<ModelEntityHistoryData>());
                    }

                    historyTimestampMDS[md.Timestamp].Add(md);
                }

                foreach (var iter in historyTimestampMDS.Values)
                {
                    foreach (var md in iter)
                    {
                        if (md.UdmEntityKey == udmEntity)
                        {
                            yield return md;
                        } 
                    } 
                } 

            }

            /// <summary>
            /// Like the other checkout-date query, this is not an iterator and throws at the call
            /// itself.
            /// </summary>
            public IEnumerable<ModelEntityHistoryData> GetByKB_ModelId_OutputTypeId_CheckOutDate_UdmEntity(string kbId, int modelId, int idOutputType, DateTime checkOutDate, UdmEntityKey udmEntity)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Builds on GetByUdmModel, so results come in store order and are not sorted by time.
            /// </summary>
            public IEnumerable<ModelEntityHistoryData> GetByUdmModel_UdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
            {
                foreach (var md in GetByUdmModel(udmModel))
                {
                    if (md.UdmEntityKey == udmEntity)
                        yield return md;
                }
            }
            
            public IEnumerable<ModelEntityHistoryData> GetByUdmModel(UdmModelKey udmModel)
            {
                // The model is matched on the dictionary key's UdmModelKey, and each matching
                // record is fetched through the indexer.
                foreach (var key in MemoryDB.Database.ModelEntityHistory.Keys)
                {
                    if (key.UdmModelKey != udmModel)
                        continue;

                    yield return MemoryDB.Database.ModelEntityHistory[key];
                }
            }

            /// <summary>
            /// Example: records at 09:00, 11:00 and 10:00 with a 10:00 threshold yield the 10:00
            /// record, then the 11:00 record. The 09:00 record is dropped.
            /// </summary>
            public IEnumerable<ModelEntityHistoryData> GetByUdmModel_HistoryTimestamp(UdmModelKey udmModel, DateTime historyTimestamp)
            {
                var historyTimestampMDS = new SortedDictionary<DateTime, List<ModelEntityHistoryData>>();

                foreach (var key in MemoryDB.Database.ModelEntityHistory.Keys)
                {
                    if (key.UdmModelKey != udmModel)
                        continue;

                    var md = MemoryDB.Database.ModelEntityHistory[key];

                    if (md.Timestamp < historyTimestamp)
                        continue;

                    if (!historyTimestampMDS.ContainsKey(md.Timestamp))
                    {
                        historyTimestampMDS.Add(md.Timestamp, new List<ModelEntityHistoryData>());
                    }

                    historyTimestampMDS[md.Timestamp].Add(md);
                }

                // SortedDictionary.Values enumerates in ascending key order, which gives the
                // oldest-first output.
                foreach (var iter in historyTimestampMDS.Values)
                {
                    foreach (var md in iter)
                    {
                        yield return md;
                    }
                }
            }
        }

        #endregion

    }
}
