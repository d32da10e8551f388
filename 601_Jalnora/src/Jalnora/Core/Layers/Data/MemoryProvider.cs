/*
 * Supplies in-memory data providers through a factory. Each property getter returns a newly
 * created provider object. The entity, model and type providers shown here keep no state of their
 * own: they read the dictionaries held by the static MemoryDB.Database, so every instance sees the
 * same stored data. Single-key lookups return null when the key is absent. Collection queries are
 * lazy iterators over those dictionaries.
 */
using System;
using System.Runtime.CompilerServices;

using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Layers.Providers;

namespace Jalnora.Core.Layers.Data
{
    partial class MemoryProvider : IProviderFactory
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MemoryProvider()
        {
        }

        #region IProviderFactory Members

        /// <summary>
        /// Each access builds a new provider, so two reads of the same property give two distinct
        /// objects. For the nested providers shown below, the data they serve lives in
        /// MemoryDB.Database, not in the provider.
        /// </summary>
        public IUdmEntityProvider UdmEntityProvider
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new MemoryUdmEntityProvider(); }
        }

        public IEntityVersionProvider EntityVersionProvider
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new VersionProvider(); }
        }

        public IEntityPropertyProvider EntityPropertyProvider
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new MemoryEntityPropertyProvider(); }
        }

        public IEntityVersionCompositionProvider EntityVersionCompositionProvider
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new MemoryEntityVersionCompositionProvider(); }
        }

        public IUdmModelProvider UdmModelProvider
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new MemoryUdmModelProvider(); }
        }

        public IModelCrossReferenceProvider ModelCrossReferenceProvider
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new MemoryModelCrossReferenceProvider(); }
        }

        public IModelEntityOutputProvider ModelEntityOutputProvider
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new MemoryModelEntityOutputProvider(); }
        }

        public IModelEntityToTableProvider ModelEntityToTableProvider
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new MemoryModelEntityToTableProvider(); }
        }

        public IModelEntityVersionProvider ModelEntityVersionProvider
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new MemoryModelEntityVersionProvider(); }
        }

        public IModelEntityHistoryProvider ModelEntityHistoryProvider
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new MemoryModelEntityHistoryProvider(); }
        }

        public Jalnora.Udm.Architecture.Layers.Providers.IEntityTypeProvider EntityTypeProvider
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new MemoryEntityTypeProvider(); }
        }

        public IStateProvider StateProvider
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new MemoryStateProvider(); }
        }

        #endregion

        /// <summary>
        /// Answers entity queries from MemoryDB.Database.UdmEntities, either by key lookup or by a
        /// linear scan of its values.
        /// </summary>
        private class MemoryUdmEntityProvider : IUdmEntityProvider
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public UdmEntityData Get(UdmEntityKey key)
            {
                // The key is checked before the indexer runs, so a missing key returns null
                // instead of failing inside the indexer.
                if (MemoryDB.Database.UdmEntities.ContainsKey(key))
                    return MemoryDB.Database.UdmEntities[key];
                return null;
            }

            /// <summary>
            /// Filtering happens only as the caller iterates. A sequence that is never enumerated
            /// never touches the dictionary.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public System.Collections.Generic.IEnumerable<UdmEntityData> GetByType(EntityTypeKey type)
            {
                foreach (var value in MemoryDB.Database.UdmEntities.Values)
                    if (value.TypeKey == type) yield return value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public UdmEntityData GetByStartEntity(UdmEntityKey key)
            {
                // Lookup by start entity is not offered by this provider. Every call throws
                // NotSupportedException.
                throw new NotSupportedException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public UdmEntityData GetByKB_EntityGuid(string kB, string guid)
            {
                // Returns the first stored entity whose GUID equals guid under string ==, which is
                // an ordinal, case-sensitive match. If several entities share a GUID, dictionary
                // enumeration order decides which one is returned. If none match, the result is
                // null.
                foreach (var value in MemoryDB.Database.UdmEntities.Values)
                    if (value.GUID == guid) return value;

                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public System.Collections.Generic.IEnumerable<UdmEntityData> GetByKB(string kB)
            {
                // Yields every stored entity, in dictionary enumeration order.
                foreach (var value in MemoryDB.Database.UdmEntities.Values)
                    yield return value;
            }
        }

        /// <summary>
        /// Reads models from MemoryDB.Database.UdmModels, following the same lookup and scan
        /// pattern as the entity provider.
        /// </summary>
        private class MemoryUdmModelProvider : IUdmModelProvider
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public UdmModelData Get(UdmModelKey key)
            {
                if (MemoryDB.Database.UdmModels.ContainsKey(key))
                    return MemoryDB.Database.UdmModels[key];
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public System.Collections.Generic.IEnumerable<UdmModelData> GetByKB(string kB)
            {
                foreach (var value in MemoryDB.Database.UdmModels.Values)
                    yield return value;
            }

            /// <summary>
            /// Builds on GetByKB, so the candidates are all stored models. string.Compare with
            /// ignoreCase true compares names without regard to case, using the current culture.
            /// For example, a model named "Sales" matches modelName "SALES". Every matching model
            /// is yielded, not just the first.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public System.Collections.Generic.IEnumerable<UdmModelData> GetByKB_ModelName(string kB, string modelName)
            {
                foreach (var value in GetByKB(kB))
                    if (string.Compare(value.Name, modelName, true) == 0)
                        yield return value;
            }
        }

        private partial class MemoryEntityTypeProvider : IEntityTypeProvider
        {
            /// <summary>
            /// A key that is not present in EntityTypes returns null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public EntityTypeData Get(EntityTypeKey key)
            {
                if (MemoryDB.Database.EntityTypes.ContainsKey(key))
                    return MemoryDB.Database.EntityTypes[key];
                return null;
            }

            /// <summary>
            /// Yields every stored entity type lazily. Enumeration starts only when the caller
            /// begins iterating.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public System.Collections.Generic.IEnumerable<EntityTypeData> GetByKB(string kB)
            {
                foreach (var value in MemoryDB.Database.EntityTypes.Values)
                    yield return value;
            }
        }
    }
}
