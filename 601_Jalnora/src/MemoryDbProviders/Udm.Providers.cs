/*
 * Answers reads of entity version composition records from the shared in-memory store
 * Database.EntityVersionComposition, which maps each EntityVersionCompositionKey to its record.
 * Get looks up one key directly and returns null when the key is absent. The other methods walk
 * every key in the store and yield the record of each key whose component or compound version,
 * entity or KB matches the argument. They are deferred iterators, so the store is read only while
 * the caller enumerates, and the results reflect the store at that time.
 */
namespace MemoryDbProviders {
    using Jalnora.Udm.Architecture.Layers.Providers;
    using Jalnora.Udm.Architecture.Common.DataObjects;
    using Jalnora.Udm.Architecture.Common.Keys;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    
    internal partial class MemoryDbProviderFactory : Jalnora.Udm.Architecture.Layers.Providers.IProviderFactory {
        
        private partial class EntityVersionCompositionProvider2 : Jalnora.Udm.Architecture.Layers.Providers.IEntityVersionCompositionProvider {
            
            /// <summary>
            /// Checks ContainsKey before the indexer so that a missing key gives null instead of
            /// the indexer's behaviour for absent keys; a match depends on the key type's equality.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionCompositionData Get(Jalnora.Udm.Architecture.Common.Keys.EntityVersionCompositionKey o) {
                if (Jalnora.Core.Layers.Data.MemoryDB.Database.EntityVersionComposition.ContainsKey(o)) {
                    return Jalnora.Core.Layers.Data.MemoryDB.Database.EntityVersionComposition[o];
                }
                return null;
            }
            
            /// <summary>
            /// Runs a linear scan over all keys, so the cost grows with the store's size; an empty
            /// sequence comes back when nothing matches.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public System.Collections.Generic.IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionCompositionData> GetByComponentEntityVersion(Jalnora.Udm.Architecture.Common.Keys.EntityVersionKey o) {
                foreach (Jalnora.Udm.Architecture.Common.Keys.EntityVersionCompositionKey k in Jalnora.Core.Layers.Data.MemoryDB.Database.EntityVersionComposition.Keys)
                {
                    // Whether two version keys count as equal is decided by the key type's ==
                    // operator.
                    if ((k.ComponentEntityVersionKey == o))
                    {
                        yield return Jalnora.Core.Layers.Data.MemoryDB.Database.EntityVersionComposition[k];
                    }
                }
            }
            
            /// <summary>
            /// Mirrors the component-version search but tests the compound side of each key.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public System.Collections.Generic.IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionCompositionData> GetByCompoundEntityVersion(Jalnora.Udm.Architecture.Common.Keys.EntityVersionKey o) {
                foreach (Jalnora.Udm.Architecture.Common.Keys.EntityVersionCompositionKey k in Jalnora.Core.Layers.Data.MemoryDB.Database.EntityVersionComposition.Keys)
                {
                    if ((k.CompoundEntityVersionKey == o))
                    {
                        yield return Jalnora.Core.Layers.Data.MemoryDB.Database.EntityVersionComposition[k];
                    }
                }
            }
            
            /// <summary>
            /// Compares at entity level, so a component entity that appears in several versions
            /// yields the records for every one of those versions.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public System.Collections.Generic.IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionCompositionData> GetByComponentEntity(Jalnora.Udm.Architecture.Common.Keys.UdmEntityKey o) {
                foreach (Jalnora.Udm.Architecture.Common.Keys.EntityVersionCompositionKey k in Jalnora.Core.Layers.Data.MemoryDB.Database.EntityVersionComposition.Keys)
                {
                    if ((k.ComponentEntityVersionKey.UdmEntityKey == o))
                    {
                        yield return Jalnora.Core.Layers.Data.MemoryDB.Database.EntityVersionComposition[k];
                    }
                }
            }
            
            /// <summary>
            /// Compound-side counterpart of the entity-level search, comparing the UdmEntityKey of
            /// each compound version.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public System.Collections.Generic.IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionCompositionData> GetByCompoundEntity(Jalnora.Udm.Architecture.Common.Keys.UdmEntityKey o) {
                foreach (Jalnora.Udm.Architecture.Common.Keys.EntityVersionCompositionKey k in Jalnora.Core.Layers.Data.MemoryDB.Database.EntityVersionComposition.Keys)
                {
                    if ((k.CompoundEntityVersionKey.UdmEntityKey == o))
                    {
                        yield return Jalnora.Core.Layers.Data.MemoryDB.Database.EntityVersionComposition[k];
                    }
                }
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public System.Collections.Generic.IEnumerable<Jalnora.Udm.Architecture.Common.DataObjects.EntityVersionCompositionData> GetByKB(string o) {
                foreach (Jalnora.Udm.Architecture.Common.Keys.EntityVersionCompositionKey k in Jalnora.Core.Layers.Data.MemoryDB.Database.EntityVersionComposition.Keys)
                {
                    // Keeps only keys whose KB equals the given string under ==; each record is
                    // fetched again through the indexer after its key matches.
                    if ((k.KB == o))
                    {
                        yield return Jalnora.Core.Layers.Data.MemoryDB.Database.EntityVersionComposition[k];
                    }
                }
            }
        }
    }
}
