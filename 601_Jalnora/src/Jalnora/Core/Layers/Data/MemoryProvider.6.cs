/*
 * Answers model cross-reference, entity property and entity version composition queries from the
 * shared in-memory store MemoryDB.Database rather than from SQL. Key lookups go straight to the
 * matching collection. Every other query walks all stored values of one collection and yields
 * those whose fields match the arguments. The iterator methods run lazily, so the scan happens
 * each time the result is enumerated and sees the store's contents at that moment. Entity
 * properties support only lookup by key; their other queries throw.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Layers.BL;
using Jalnora.Layers.Framework;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Architecture.Common.Collections;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Entities;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Layers.BL.Core;
using Jalnora.Udm.Layers.Data.SQL;
using Jalnora.Udm.BL;
using Jalnora.Udm.BL.Providers;
using Jalnora.Udm.BL.Services;
using Jalnora.Udm.Common.Layers;
using Jalnora.Udm.Data.SQL;
using Jalnora.Udm.Data;
using Jalnora.Udm.Helpers;
using Jalnora.Udm.Helpers.Data;
using Jalnora.Udm.Layers;
using Jalnora.Udm.Layers.BL;
using Jalnora.Udm.Layers.Data.SQL.Common;
using Jalnora.Udm.Layers.Providers;
using Jalnora.Udm.Packages;
using Jalnora.Udm.Utils;
using System;
using System.Collections;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Core.Layers.Data
{
    /// <summary>
    /// In-memory providers backed by MemoryDB.
    /// </summary>
    internal partial class MemoryProvider : IProviderFactory
    {
        private partial class ModelCrossReferenceProvider : IModelCrossReferenceProvider
        {
            #region IModelCrossReferenceProvider Members

            /// <summary>
            /// Matches on the target side of the reference (ToEntityKey), while GetByUdmModelEntity
            /// matches the source side.
            /// </summary>
            public IEnumerable<ModelCrossReferenceData> GetByUdmModelUdmEntity(UdmModelKey udmModel, UdmEntityKey toEntity)
            {
                foreach (ModelCrossReferenceData data in MemoryDB.Database.ModelCrossReferences.Values)
                {
                    // Both conditions must hold, so a record with the right entity but another
                    // model is skipped.
                    if (data.UdmModelKey == udmModel && data.ToEntityKey == toEntity)
                        yield return data;
                }
            }

            /// <summary>
            /// Returns nothing until enumerated. Each new enumeration rescans the whole
            /// ModelCrossReferences collection.
            /// </summary>
            public IEnumerable<ModelCrossReferenceData> GetByUdmModelEntity(UdmModelKey udmModel, UdmEntityKey fromEntity)
            {
                foreach (ModelCrossReferenceData data in MemoryDB.Database.ModelCrossReferences.Values)
                {
                    if (data.UdmModelKey == udmModel && data.FromEntityKey == fromEntity)
                        yield return data;
                }
            }

            /// <summary>
            /// Narrows GetByUdmModelEntity with an exact integer match on LinkType. For example,
            /// linkType 2 skips a record that matches model and source entity but has LinkType 1.
            /// </summary>
            public IEnumerable<ModelCrossReferenceData> GetByUdmModelEntityLinkType(UdmModelKey udmModel, UdmEntityKey fromEntity, int linkType)
            {
                foreach (ModelCrossReferenceData data in MemoryDB.Database.ModelCrossReferences.Values)
                {
                    if (data.UdmModelKey == udmModel && data.FromEntityKey == fromEntity && data.LinkType == linkType)
                        yield return data;
                }
            }

            public IEnumerable<ModelCrossReferenceData> GetByKB(string kb)
            {
                foreach (ModelCrossReferenceData data in MemoryDB.Database.ModelCrossReferences.Values)
                {
                    // String == is an ordinal, case-sensitive comparison, so "Kb1" does not match
                    // "KB1". A null kb matches only records whose KB is null.
                    if (data.KB == kb)
                        yield return data;
                }
            }

            #endregion IModelCrossReferenceProvider Members
        }

        /// <summary>
        /// Supports reading a single entity property by key only. Every query that returns a
        /// sequence throws NotSupportedException.
        /// </summary>
        private class EntityPropertyProvider : IEntityPropertyProvider
        {
            #region IEntityPropertyProvider Members

            public EntityPropertyData Get(EntityPropertyKey key)
            {
                // A missing key yields null instead of the indexer's exception, so callers must
                // check for null.
                if (MemoryDB.Database.EntityProperties.ContainsKey(key))
                    return MemoryDB.Database.EntityProperties[key];
                return null;
            }

            public IEnumerable<EntityPropertyData> GetByUdmModelUdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
            {
                // This method contains no yield, so it is not an iterator. The exception is raised
                // as soon as the method is called, not when the result is enumerated.
                throw new NotSupportedException();
            }

            public IEnumerable<EntityPropertyData> GetByUdmModel(UdmModelKey udmModel)
            {
                throw new NotSupportedException();
            }

            public IEnumerable<EntityPropertyData> GetByUdmModel_ModelEntityPropertyId(UdmModelKey udmModel, int modelEntityPropertyId)
            {
                throw new NotSupportedException();
            }

            public IEnumerable<EntityPropertyData> GetByUdmModel_ModelEntityPropertyId_ModelEntityPropertyValueShort(UdmModelKey udmModel, int modelEntityPropertyId, string modelEntityPropertyValueShort)
            {
                throw new NotSupportedException();
            }
            /// <summary>
            /// Throws at call time, like the other sequence queries of this provider.
            /// </summary>
            public IEnumerable<EntityPropertyData> GetByKB(string KB)
            {
                throw new NotSupportedException();
            }
            #endregion IEntityPropertyProvider Members
        }

        private partial class EntityVersionCompositionProvider : IEntityVersionCompositionProvider
        {
            #region IEntityVersionCompositionProvider Members

            public EntityVersionCompositionData Get(EntityVersionCompositionKey key)
            {
                // Returns null when the key is absent rather than throwing.
                if (MemoryDB.Database.EntityVersionComposition.ContainsKey(key))
                    return MemoryDB.Database.EntityVersionComposition[key];
                return null;
            }

            /// <summary>
            /// Matches on the full component version key. A component entity that appears in
            /// several versions is returned only for the version asked for.
            /// </summary>
            public IEnumerable<EntityVersionCompositionData> GetByComponentEntityVersion(EntityVersionKey component)
            {
                foreach (EntityVersionCompositionData data in MemoryDB.Database.EntityVersionComposition.Values)
                {
                    if (data.ComponentEntityVersionKey == component)
                        yield return data;
                }
            }

            /// <summary>
            /// Despite its parameter name, the argument is compared with CompoundEntityVersionKey.
            /// The result lists the components of the given compound version.
            /// </summary>
            public IEnumerable<EntityVersionCompositionData> GetByCompoundEntityVersion(EntityVersionKey component)
            {
                foreach (EntityVersionCompositionData data in MemoryDB.Database.EntityVersionComposition.Values)
                {
                    if (data.CompoundEntityVersionKey == component)
                        yield return data;
                }
            }

            /// <summary>
            /// Compares entity keys instead of version keys, so records for every version of the
            /// component entity are returned.
            /// </summary>
            public IEnumerable<EntityVersionCompositionData> GetByComponentEntity(UdmEntityKey component)
            {
                foreach (EntityVersionCompositionData data in MemoryDB.Database.EntityVersionComposition.Values)
                {
                    if (data.ComponentEntityKey == component)
                        yield return data;
                }
            }

            /// <summary>
            /// Entity-level counterpart of GetByCompoundEntityVersion: it returns compositions for
            /// any version of the compound entity.
            /// </summary>
            public IEnumerable<EntityVersionCompositionData> GetByCompoundEntity(UdmEntityKey component)
            {
                foreach (EntityVersionCompositionData data in MemoryDB.Database.EntityVersionComposition.Values)
                {
                    if (data.CompoundEntityKey == component)
                        yield return data;
                }
            }

            public IEnumerable<EntityVersionCompositionData> GetByKB(string KB)
            {
                foreach (EntityVersionCompositionData data in MemoryDB.Database.EntityVersionComposition.Values)
                {
                    // Filters on KBName, not KB as the cross-reference query does. Uses the same
                    // case-sensitive ordinal string comparison.
                    if (data.KBName == KB)
                        yield return data;
                }
            }


            #endregion IEntityVersionCompositionProvider Members
        }
    }

}
