/*
 * Serves in-memory lookups of model entity history records from
 * MemoryDB.Database.ModelEntityHistory. Single-key reads return null when the key is absent. The
 * filtered queries are lazy iterators that scan every key on each enumeration and yield the
 * matching records.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;

namespace Jalnora.Core.Layers.Data
{
    internal partial class MemoryProvider : IProviderFactory
    {
        private class ModelEntityHistoryProvider : IModelEntityHistoryProvider
        {
            /// <summary>
            /// Checks ContainsKey before indexing so an absent key yields null instead of an
            /// exception from the indexer.
            /// </summary>
            public ModelEntityHistoryData Get(ModelEntityHistoryKey key)
            {
                return MemoryDB.Database.ModelEntityHistory.ContainsKey(key) ? MemoryDB.Database.ModelEntityHistory[key] : null;
            }

            /// <summary>
            /// Both the model key and the entity key must match, narrowing the scan to one entity's
            /// history within one model.
            /// </summary>
            public IEnumerable<ModelEntityHistoryData> GetByUdmModelUdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
            {
                foreach (ModelEntityHistoryKey k in MemoryDB.Database.ModelEntityHistory.Keys)
                {
                    if (k.UdmModelKey == udmModel && k.UdmEntityKey == udmEntity)
                        yield return MemoryDB.Database.ModelEntityHistory[k];
                }
            }

            public IEnumerable<ModelEntityHistoryData> GetByUdmModel(UdmModelKey udmModel)
            {
                foreach (ModelEntityHistoryKey k in MemoryDB.Database.ModelEntityHistory.Keys)
                {
                    if (k.UdmModelKey == udmModel)
                        yield return MemoryDB.Database.ModelEntityHistory[k];
                }
            }

            /// <summary>
            /// The timestamp is read from the entity key nested in the history key, and the
            /// DateTime comparison is exact. For example, a value that differs only in milliseconds
            /// does not match.
            /// </summary>
            public IEnumerable<ModelEntityHistoryData> GetByUdmModel_HistoryTimestamp(UdmModelKey udmModel, DateTime dtmHistoryTimestamp)
            {
                foreach (ModelEntityHistoryKey k in MemoryDB.Database.ModelEntityHistory.Keys)
                {
                    if (k.UdmModelKey == udmModel && k.UdmEntityKey.HTimeStamp == dtmHistoryTimestamp)
                        yield return MemoryDB.Database.ModelEntityHistory[k];
                }
            }

        }
    }
}
