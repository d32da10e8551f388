/*
 * Answers read-only queries over the in-memory entity-version composition store, where each key
 * links a compound entity version to one of its component versions. Each query method walks every
 * key of MemoryDB.Database.EntityVersionComposition, tests one part of the key, and yields the
 * stored record for each match. Because the methods are iterators, nothing is scanned until the
 * caller enumerates the result, and each enumeration starts a fresh full scan of the shared store.
 * A query with no matching key yields an empty sequence.
 */
using System.Collections.Generic;
using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Architecture.Common.Objects;


namespace Jalnora.Core.Layers.Data
{
    internal partial class MemoryProvider : IProviderFactory
    {
       
        

        private class EntityVersionCompositionProvider : IEntityVersionCompositionProvider
        {

            /// <summary>
            /// Matches the whole compound version key, so only compositions of that exact version
            /// are returned.
            /// </summary>
            public IEnumerable<EntityVersionCompositionData> GetByComposedEntityVersion(EntityVersionKey composedEntityVersion)
            {
                foreach (EntityVersionCompositionKey EVCKey in MemoryDB.Database.EntityVersionComposition.Keys)
                {
                    if (EVCKey.CompoundEntityVersionKey == composedEntityVersion)
                        yield return MemoryDB.Database.EntityVersionComposition[EVCKey];
                        
                }
            }

            /// <summary>
            /// Mirror of the composed-version query: matches the component side of the key,
            /// returning the compound versions that use this component version.
            /// </summary>
            public IEnumerable<EntityVersionCompositionData> GetByComponentEntityVersion(EntityVersionKey componentEntityVersion)
            {
                foreach (EntityVersionCompositionKey EVCKey in MemoryDB.Database.EntityVersionComposition.Keys)
                {
                    if (EVCKey.ComponentEntityVersionKey == componentEntityVersion)
                        yield return MemoryDB.Database.EntityVersionComposition[EVCKey];

                }
            }

            /// <summary>
            /// Compares only the entity part of the compound version key, so compositions from
            /// every version of the composed entity are returned together.
            /// </summary>
            public IEnumerable<EntityVersionCompositionData> GetByComposedEntity(UdmEntityKey composedEntity)
            {
                foreach (EntityVersionCompositionKey EVCKey in MemoryDB.Database.EntityVersionComposition.Keys)
                {
                    if (EVCKey.CompoundEntityVersionKey.UdmEntityKey == composedEntity)
                        yield return MemoryDB.Database.EntityVersionComposition[EVCKey];
                }
            }

            /// <summary>
            /// Same as the composed-entity query but on the component side, collecting uses of any
            /// version of the component entity.
            /// </summary>
            public IEnumerable<EntityVersionCompositionData> GetByComponentEntity(UdmEntityKey componentEntity)
            {
                foreach (EntityVersionCompositionKey EVCKey in MemoryDB.Database.EntityVersionComposition.Keys)
                {
                    if (EVCKey.ComponentEntityVersionKey.UdmEntityKey == componentEntity)
                        yield return MemoryDB.Database.EntityVersionComposition[EVCKey];
                }
            }

            /// <summary>
            /// Filters on the key's KB field alone, regardless of which entities or versions it
            /// links.
            /// </summary>
            public IEnumerable<EntityVersionCompositionData> GetByUdmRevision(string KB)
            {
                foreach (EntityVersionCompositionKey EVCKey in MemoryDB.Database.EntityVersionComposition.Keys)
                {
                    if (EVCKey.KB == KB)
                        yield return MemoryDB.Database.EntityVersionComposition[EVCKey];

                }
            }
        }

    }
}
