/*
 * Supplies data mappers that keep UDM records in the in-memory store reached through Database,
 * which is imported from MemoryDB. Each factory property builds a new nested mapper. The mappers
 * hold no fields, so every read and write goes straight to the shared keyed collections on
 * Database, and all mapper instances see each other's changes at once. Inserts and updates write
 * through the collection indexer and deletes remove by key. The model-scoped Delete and Copy
 * methods first gather matching keys or new entries, and only then change the collection. Some
 * inserts also stamp ids or Mode flags before storing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Udm.Architecture;
using Jalnora.Udm.Architecture.Layers.Mappers;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using System.Data;
using static Jalnora.Core.Layers.Data.MemoryDB;

namespace Jalnora.Udm.Mappers
{
    /// <summary>
    /// Implements IMapperFactory over the in-memory store. No instance is cached, so two reads of
    /// the same property give two distinct mapper objects. This is harmless because the mappers
    /// carry no state of their own; comparing mappers by reference tells nothing about the data
    /// they reach.
    /// </summary>
    internal class MapperFactory : IMapperFactory
    {
        #region IMapperFactory Members

        /// <summary>
        /// Each getter constructs a fresh private mapper on every access. The nested types are
        /// private, so callers only ever see them through the returned interface.
        /// </summary>
        public IUdmEntityMapper UdmEntityMapper
        {
            get { return new MapperFactory.UdmEntityMapperImpl(); }
        }

        public IEntityVersionMapper EntityVersionMapper
        {
            get { return new MapperFactory.EntityVersionMapperImpl(); }
        }

        public IEntityPropertyMapper EntityPropertyMapper
        {
            get { return new MapperFactory.EntityPropertyMapperImpl(); }
        }

        public IEntityVersionCompositionMapper EntityVersionCompositionMapper
        {
            get { return new MapperFactory.EntityVersionCompositionMapperImpl(); }
        }

        public IUdmModelMapper UdmModelMapper
        {
            get { return new MapperFactory.UdmModelMapperImpl(); }
        }

        public IModelCrossReferenceMapper ModelCrossReferenceMapper
        {
            get { return new MapperFactory.ModelCrossReferenceMapperImpl(); }
        }

        public IModelEntityOutputMapper ModelEntityOutputMapper
        {
            get { return new MapperFactory.ModelEntityOutputMapperImpl(); }
        }

        public IModelEntityToTableMapper ModelEntityToTableMapper
        {
            get { return new MapperFactory.ModelEntityToTableMapperImpl(); }
        }

        public IModelEntityVersionMapper ModelEntityVersionMapper
        {
            get { return new MapperFactory.ModelEntityVersionMapperImpl(); }
        }

        public IModelEntityHistoryMapper ModelEntityHistoryMapper
        {
            get { return new MapperFactory.ModelEntityHistoryMapperImpl(); }
        }

        public IEntityTypeMapper EntityTypeMapper
        {
            get { return new MapperFactory.EntityTypeMapperImpl(); }
        }

        public IStateMapper StateMapper
        {
            get { return new MapperFactory.StateMapperImpl(); }
        }

        #endregion

        /// <summary>
        /// Stores UdmEntityData in Database.UdmEntities keyed by each record's Key. Insert marks
        /// the record and may assign its id, while Update and Delete act on the key alone.
        /// </summary>
        private class UdmEntityMapperImpl : IUdmEntityMapper
        {
            #region IUdmEntityDataProvider Members


            /// <summary>
            /// Inserts each record in list order through the single-record Insert, so each gets the
            /// same Mode and id handling. The returned records are discarded, but ids are set on
            /// the list's own objects. An empty list does nothing.
            /// </summary>
            public void Insert(List<UdmEntityData> o)
            {
                foreach (var item in o)   
                {
                    Insert(item);
                }
            }

            public UdmEntityData Insert(UdmEntityData o)
            {
                // Flags the record as an insert before it is stored, so the stored object carries
                // that Mode.
                o.Mode = Mode.Insert;
                // Only an Id of 0 counts as unassigned. A caller-supplied non-zero Id is kept,
                // while 0 is replaced by the next value from Database.GetGlobalId, the same source
                // the model, entity type and history mappers use.
                if (o.Id == 0)
                {
                    o.Id = Database.GetGlobalId();
                }
                // The indexer adds or replaces, so inserting a record whose Key already exists
                // overwrites the earlier entry instead of failing.
                Database.UdmEntities[o.Key] = o;
                return o;
            }

            /// <summary>
            /// Writes through the same indexer as Insert, so an Update for a key not yet present
            /// adds it. Unlike Insert, it leaves Mode and Id untouched.
            /// </summary>
            public void Update(UdmEntityData o)
            {
                Database.UdmEntities[o.Key] = o;

            }

            public void Delete(UdmEntityData o)
            {
                // The ContainsKey check makes deleting an absent key a silent no-op; the same
                // pattern is used by every Delete in this class.
                if (Database.UdmEntities.ContainsKey(o.Key))
                {
                    Database.UdmEntities.Remove(o.Key);
                }
            }

            /// <summary>
            /// Creates a throwaway message list and delegates to the two-argument overload; any
            /// messages would be discarded with the list.
            /// </summary>
            public bool Validate(UdmEntityData o)
            {
                OutputMessages oMessages = new OutputMessages();
                return Validate(o, oMessages);
            }

            /// <summary>
            /// Accepts every record and writes nothing to oMessages.
            /// </summary>
            public bool Validate(UdmEntityData o, OutputMessages oMessages)
            {
                return true;
            }



            #endregion
        }

        /// <summary>
        /// Stores UdmModelData in Database.UdmModels. Its Insert assigns ids like the entity mapper
        /// does, but sets no Mode.
        /// </summary>
        private class UdmModelMapperImpl : IUdmModelMapper
        {
            #region IUdmModelDataProvider Members

            public void Insert(List<UdmModelData> o)
            {
                foreach (var item in o)
                {
                    Insert(item);
                }
            }

            public UdmModelData Insert(UdmModelData o)
            {

                // Same rule as for entities: Id 0 means unassigned and gets a global id, and any
                // other value is kept.
                if (o.Id == 0)
                {
                    o.Id = Database.GetGlobalId();
                }
                // Overwrites any model already stored under the same Key.
                Database.UdmModels[o.Key] = o;
                return o;
            }

            public void Update(UdmModelData o)
            {
                Database.UdmModels[o.Key] = o;
            }

            /// <summary>
            /// Removes only the model record itself. Rows that the other mappers keep for this
            /// model stay until their own DeleteByUdmModel methods are called.
            /// </summary>
            public void Delete(UdmModelData o)
            {
                if (Database.UdmModels.ContainsKey(o.Key)) 
                {
                    Database.UdmModels.Remove(o.Key);
                }
            }

            public bool Validate(UdmModelData o)
            {
                throw new NotImplementedException();
            }

            public bool Validate(UdmModelData o, OutputMessages oMessages)
            {
                throw new NotImplementedException();
            }

            #endregion
        }

        /// <summary>
        /// Stores EntityTypeData in Database.EntityTypes. Unlike the other mappers, it sets Mode on
        /// both insert and update.
        /// </summary>
        private class EntityTypeMapperImpl : IEntityTypeMapper
        {
            #region IEntityTypeDataProvider Members
            /// <summary>
            /// Runs the single-record Insert for each item, so every type in the list receives a
            /// new id.
            /// </summary>
            public void Insert(List<EntityTypeData> o)
            {
                foreach (EntityTypeData item in o)
                {
                    Insert(item);
                }
            }
            public EntityTypeData Insert(EntityTypeData o)
            {
                // An entity type always receives a new global id here, even when o.Id is already
                // set. Inserting the same object twice therefore changes its Id and stores it
                // again under o.Key.
                o.Id = Database.GetGlobalId();
                o.Mode = Mode.Insert;
                Database.EntityTypes[o.Key] = o;
                return o;
            }

            public void Update(EntityTypeData o)
            {
                // Update marks the record Modified before storing it; the entity and model mappers
                // set no Mode on update.
                o.Mode = Mode.Modified;
                Database.EntityTypes[o.Key] = o;

            }

            public void Delete(EntityTypeData o)
            {
                if (Database.EntityTypes.ContainsKey(o.Key))
                {
                    Database.EntityTypes.Remove(o.Key);
                }

            }

            public bool Validate(EntityTypeData o)
            {
                throw new NotImplementedException();
            }

            public bool Validate(EntityTypeData o, OutputMessages oMessages)
            {
                throw new NotImplementedException();
            }
            #endregion
        }

        /// <summary>
        /// Stores EntityVersionData in Database.EntityVersions, numbering each version through a
        /// counter tied to its owning entity.
        /// </summary>
        private class EntityVersionMapperImpl : IEntityVersionMapper
        {
            #region IEntityVersionDataProvider Members

            public void Insert(List<EntityVersionData> o)
            {
                foreach (EntityVersionData item in o)
                {
                    Insert(item);
                }
            }

            public EntityVersionData Insert(EntityVersionData o)
            {
                // The Id comes from Database.GetNextId, called with the owning UdmEntityKey rather
                // than through the global counter. It is assigned on every insert, replacing any
                // existing value.
                o.Id = Database.GetNextId(o.UdmEntityKey);
                // The Id is set before CreateEntityVersionData runs, so the object it builds from
                // o already has the new Id. What gets stored is that result, under the result's
                // Key, while the caller is handed back o.
                EntityVersionData dataToSave = EntityVersionData.CreateEntityVersionData(o);
                Database.EntityVersions[dataToSave.Key] = dataToSave;
  
                return o;
            }



            /// <summary>
            /// Stores o directly under o.Key, replacing whatever Insert stored for that key, or
            /// adding it if absent.
            /// </summary>
            public void Update(EntityVersionData o)
            {
                Database.EntityVersions[o.Key] = o;
            }

            public void Delete(EntityVersionData o)
            {
                if (Database.EntityVersions.ContainsKey(o.Key))
                {
                    Database.EntityVersions.Remove(o.Key);
                }
            }

            public void DeleteByUdmEntity(UdmEntityKey p_oUdmEntityKey)
            {
                throw new NotImplementedException();
            }

            public bool Validate(EntityVersionData o)
            {
                throw new NotImplementedException();
            }

            public bool Validate(EntityVersionData o, OutputMessages oMessages)
            {
                throw new NotImplementedException();
            }

            #endregion
        }

        /// <summary>
        /// Keeps ModelEntityVersionData in Database.ModelEntityVersions, keyed by a model key plus
        /// an entity key. It supports deleting and copying all rows of one model.
        /// </summary>
        private class ModelEntityVersionMapperImpl : IModelEntityVersionMapper
        {
            #region IModelEntityVersionDataProvider Members

            public void Insert(List<ModelEntityVersionData> o)
            {
                foreach (ModelEntityVersionData item in o)
                {
                    Insert(item);
                }
            }

            /// <summary>
            /// No id or Mode is assigned; the key supplied by the caller is used as is, and an
            /// existing row with that key is replaced.
            /// </summary>
            public ModelEntityVersionData Insert(ModelEntityVersionData o)
            {
                Database.ModelEntityVersions[o.Key] = o;
                return o;
            }

            public void Update(ModelEntityVersionData o)
            {
                Database.ModelEntityVersions[o.Key] = o;
            }

            public void Delete(ModelEntityVersionData o)
            {
                if (Database.ModelEntityVersions.ContainsKey(o.Key))
                {
                    Database.ModelEntityVersions.Remove(o.Key);
                }
            }

            /// <summary>
            /// Removes every row whose key belongs to the given model. A model with no rows leaves
            /// the store unchanged.
            /// </summary>
            public void DeleteByUdmModel(UdmModelKey p_oUdmModelKey)
            {
                // Keys are gathered into a list first and removed in a second loop, so the
                // collection is not changed while its Keys are enumerated. Standard .NET
                // dictionaries reject that with an InvalidOperationException.
                List<ModelEntityVersionKey> items = new List<ModelEntityVersionKey>();
                foreach (ModelEntityVersionKey key in Database.ModelEntityVersions.Keys)  
                {
                    // Matching uses the == operator of UdmModelKey. The Contains check keeps a key
                    // from being listed twice.
                    if (key.UdmModelKey == p_oUdmModelKey && items.Contains(key) == false)
                    {
                        items.Add(key);
                    }
                }
                foreach (ModelEntityVersionKey key in items)
                {
                    Database.ModelEntityVersions.Remove(key);
                }

            }

            /// <summary>
            /// Duplicates every row of the source model into the target model. For example, rows
            /// keyed (A,E1) and (A,E2) copied from A to B become (B,E1) and (B,E2), and an existing
            /// (B,E1) is replaced.
            /// </summary>
            public void CopyByUdmModel(Jalnora.Udm.Architecture.Common.Keys.UdmModelKey p_oFromModelKey, Jalnora.Udm.Architecture.Common.Keys.UdmModelKey p_oToModelKey)
            {
                // New rows go to a side dictionary during the scan and are written afterwards, so
                // the store is not modified mid-enumeration.
                Dictionary<ModelEntityVersionKey, ModelEntityVersionData> dataToAdd = new Dictionary<ModelEntityVersionKey, ModelEntityVersionData>();
                foreach (ModelEntityVersionKey key in Database.ModelEntityVersions.Keys)
                {
                    if (key.UdmModelKey == p_oFromModelKey)
                    {
                        ModelEntityVersionData dataToCopy = Database.ModelEntityVersions[key];
                        // The new key takes the entity from the stored data's UdmEntityKey, not
                        // from the source key. If two source rows carry the same UdmEntityKey, the
                        // second Add below throws ArgumentException for the duplicate key, and
                        // nothing has been written yet.
                        ModelEntityVersionKey newKey = new ModelEntityVersionKey(p_oToModelKey, dataToCopy.UdmEntityKey);

                        // Each new row is built by CreateModelEntityVersionData from the source
                        // row and then given the target key.
                        ModelEntityVersionData newData = ModelEntityVersionData.CreateModelEntityVersionData(dataToCopy);
                        newData.Key = newKey;
                        dataToAdd.Add(newKey, newData);
                    }
                }
                foreach (ModelEntityVersionKey key in dataToAdd.Keys)
                {
                    // Writing through the indexer overwrites rows the target model already has. If
                    // source and target are the same model, each row is replaced by its rebuilt
                    // counterpart under a key made from the same parts.
                    Database.ModelEntityVersions[key] = dataToAdd[key];
                }
                dataToAdd.Clear();
            }

            public bool Validate(ModelEntityVersionData o)
            {
                throw new NotImplementedException();
            }

            public bool Validate(ModelEntityVersionData o, OutputMessages oMessages)
            {
                throw new NotImplementedException();
            }

            public void DeleteByUdmModel_EntityType(UdmModelKey p_oUdmModelKey, EntityTypeKey p_oEntityTypeKey)
            {
                throw new NotImplementedException();
            }

            #endregion
        }

        /// <summary>
        /// Holds ModelCrossReferenceData in Database.ModelCrossReferences. Each key combines a
        /// model, a to-entity, a from-entity, a link type and a link detail id, and the bulk
        /// methods filter on the model and optionally on one entity side.
        /// </summary>
        private class ModelCrossReferenceMapperImpl : IModelCrossReferenceMapper
        {
            #region IModelCrossReferenceDataProvider Members

            public void Insert(List<ModelCrossReferenceData> o)
            {
                foreach (ModelCrossReferenceData item in o)
                {
                    Insert(item);
                }
            }

            /// <summary>
            /// Stores o under its own Key with no id assignment, replacing any reference already
            /// filed there.
            /// </summary>
            public ModelCrossReferenceData Insert(ModelCrossReferenceData o)
            {
                Database.ModelCrossReferences[o.Key] = o;
                return o;
            }

            public void Update(ModelCrossReferenceData o)
            {
                Database.ModelCrossReferences[o.Key] = o;
            }

            public void Delete(ModelCrossReferenceData o)
            {
                if (Database.ModelCrossReferences.ContainsKey(o.Key))  
                {
                    Database.ModelCrossReferences.Remove(o.Key);
                }
            }

            /// <summary>
            /// Uses the same gather-then-remove pattern as the other model deletes, matching on the
            /// key's model only.
            /// </summary>
            public void DeleteByUdmModel(UdmModelKey p_oUdmModelKey)
            {
                List<ModelCrossReferenceKey> items = new List<ModelCrossReferenceKey>();
                foreach (ModelCrossReferenceKey key in Database.ModelCrossReferences.Keys)
                {
                    if (key.UdmModelKey == p_oUdmModelKey)
                    {
                        items.Add(key);
                    }
                }
                foreach (ModelCrossReferenceKey key in items)
                {
                    Database.ModelCrossReferences.Remove(key);
                }
            }

            /// <summary>
            /// Copies every reference of one model into another. Collecting the new entries first
            /// keeps the store unchanged until the scan is over.
            /// </summary>
            public void CopyByUdmModel(UdmModelKey p_oFromModelKey, UdmModelKey p_oToModelKey)
            {
                Dictionary<ModelCrossReferenceKey, ModelCrossReferenceData> dataToAdd = new Dictionary<ModelCrossReferenceKey, ModelCrossReferenceData>();
                foreach (ModelCrossReferenceKey key in Database.ModelCrossReferences.Keys)   
                {
                    if (key.UdmModelKey == p_oFromModelKey)
                    {
                        ModelCrossReferenceData dataToCopy = Database.ModelCrossReferences[key];

                        // Constructor order is model, ToEntityKey, FromEntityKey, LinkType,
                        // LinkTypeDetailId. Only the model is swapped, so both entity ends and the
                        // link details stay as in the source.
                        ModelCrossReferenceKey newKey = new ModelCrossReferenceKey(p_oToModelKey, key.ToEntityKey, key.FromEntityKey, key.LinkType, key.LinkTypeDetailId);

                        ModelCrossReferenceData newData = ModelCrossReferenceData.CreateModelCrossReferenceData(dataToCopy);
                        newData.Key = newKey;
                        dataToAdd.Add(newKey, newData);

                    }
                }

                foreach (ModelCrossReferenceKey key in dataToAdd.Keys)
                {
                    // References already present under a new key in the target model are
                    // overwritten rather than rejected.
                    Database.ModelCrossReferences[key] = dataToAdd[key];
                }
                dataToAdd.Clear();
            }

            /// <summary>
            /// Drops references of the model whose ToEntityKey is the given entity; both conditions
            /// must hold. References where that entity is only on the from side remain.
            /// </summary>
            public void DeleteByUdmModel_ToEntity(UdmModelKey p_oUdmModelKey, UdmEntityKey p_oUdmModelEntityKey)
            {
                List<ModelCrossReferenceKey> items = new List<ModelCrossReferenceKey>();
                foreach (ModelCrossReferenceKey key in Database.ModelCrossReferences.Keys)
                {
                    if (key.UdmModelKey== p_oUdmModelKey && key.ToEntityKey == p_oUdmModelEntityKey)
                    {
                        items.Add(key);
                    }
                }
                foreach (ModelCrossReferenceKey key in items)
                {
                    Database.ModelCrossReferences.Remove(key);
                }


            }

            /// <summary>
            /// Mirrors the method above on the from side: it removes the model's references whose
            /// FromEntityKey is the given entity, leaving those that only point to it.
            /// </summary>
            public void DeleteByUdmModel_FromEntity(UdmModelKey p_oUdmModelKey, UdmEntityKey p_oUdmModelEntityKey)
            {
                List<ModelCrossReferenceKey> items = new List<ModelCrossReferenceKey>();
                foreach (ModelCrossReferenceKey key in Database.ModelCrossReferences.Keys)
                {
                    if (key.UdmModelKey == p_oUdmModelKey && key.FromEntityKey == p_oUdmModelEntityKey)
                    {
                        items.Add(key);
                    }
                }
                foreach (ModelCrossReferenceKey key in items)
                {
                    Database.ModelCrossReferences.Remove(key);
                }


            }

            /// <summary>
            /// Copies the references that start at one entity in one model so they start at another
            /// entity, possibly in another model, keeping their targets. For example, a reference
            /// (A, to T, from E1) copied with target model B and entity E2 becomes (B, to T, from
            /// E2).
            /// </summary>
            public void CopyByUdmModel_FromEntity(UdmModelKey p_oFromUdmModelKey, UdmEntityKey p_oFromUdmModelEntityKey, UdmModelKey p_oToUdmModelKey, UdmEntityKey p_oToUdmModelEntityKey)
            {
                Dictionary<ModelCrossReferenceKey, ModelCrossReferenceData> dataToAdd = new Dictionary<ModelCrossReferenceKey, ModelCrossReferenceData>();
                foreach (ModelCrossReferenceKey key in Database.ModelCrossReferences.Keys)
                {
                   if (key.UdmModelKey == p_oFromUdmModelKey && key.FromEntityKey == p_oFromUdmModelEntityKey)
                   {
                       ModelCrossReferenceData dataToCopy = Database.ModelCrossReferences[key];
                       
                       // The target entity goes in the third argument, the FromEntityKey slot, so
                       // it replaces the from side while key.ToEntityKey, LinkType and
                       // LinkTypeDetailId carry over.
                       ModelCrossReferenceKey newKey = new ModelCrossReferenceKey(p_oToUdmModelKey, key.ToEntityKey, p_oToUdmModelEntityKey, key.LinkType, key.LinkTypeDetailId);

                       ModelCrossReferenceData newData = ModelCrossReferenceData.CreateModelCrossReferenceData(dataToCopy);
                       newData.Key = newKey;
                       dataToAdd.Add(newKey, newData);
                   }
                }
                                
                foreach (ModelCrossReferenceKey key in dataToAdd.Keys)
                {
                    // Existing references with the same new key are overwritten.
                    Database.ModelCrossReferences[key] = dataToAdd[key];
                }
                dataToAdd.Clear();
            }

            public bool Validate(ModelCrossReferenceData o)
            {
                // Builds a fresh message list and delegates to the two-argument overload, which
                // leaves it empty.
                OutputMessages oMessages = new OutputMessages();
                return Validate(o, oMessages);
            }

            public bool Validate(ModelCrossReferenceData o, OutputMessages oMessages)
            {
                return true;
            }

            #endregion
        }

        /// <summary>
        /// Stores EntityPropertyData in Database.EntityProperties, keyed by model, entity and
        /// PropertyId. It offers bulk delete and copy per model, or per model and entity.
        /// </summary>
        private class EntityPropertyMapperImpl : IEntityPropertyMapper
        {
            #region IEntityPropertyDataProvider Members

            public void Insert(List<EntityPropertyData> o)
            {
                foreach (EntityPropertyData item in o)
                {
                    Insert(item);
                }
            }

            public EntityPropertyData Insert(EntityPropertyData o)
            {
                Database.EntityProperties[o.Key] = o;
                return o;
            }

            public void Update(EntityPropertyData o)
            {
                Database.EntityProperties[o.Key] = o;
            }

            public void Delete(EntityPropertyData o)
            {
                if (Database.EntityProperties.ContainsKey(o.Key))
                {
                    Database.EntityProperties.Remove(o.Key);
                }
            }

            /// <summary>
            /// Removes all properties whose key belongs to the model, gathering keys before
            /// removing so enumeration is undisturbed.
            /// </summary>
            public void DeleteByUdmModel(UdmModelKey p_oUdmModelKey)
            {
                List<EntityPropertyKey> items = new List<EntityPropertyKey>();
                foreach (EntityPropertyKey key in Database.EntityProperties.Keys)
                {
                    if (key.UdmModelKey == p_oUdmModelKey)
                    {
                        items.Add(key);
                    }
                }
                foreach (EntityPropertyKey key in items)
                {
                    Database.EntityProperties.Remove(key);
                }
 
            }

            public void CopyByUdmModel(UdmModelKey p_oFromUdmModelKey, UdmModelKey p_oToUdmModelKey)
            {
                Dictionary<EntityPropertyKey, EntityPropertyData> dataToAdd = new Dictionary<EntityPropertyKey, EntityPropertyData>();
                foreach (EntityPropertyKey key in Database.EntityProperties.Keys)
                {
                    if (key.UdmModelKey == p_oFromUdmModelKey)
                    {
                        EntityPropertyData dataToCopy = Database.EntityProperties[key];
                        // The new key keeps the entity and PropertyId from the stored data and
                        // swaps in the target model. Two source rows sharing both would make Add
                        // throw ArgumentException.
                        EntityPropertyKey newKey = new EntityPropertyKey(p_oToUdmModelKey, dataToCopy.UdmEntityKey, dataToCopy.PropertyId);
                        EntityPropertyData newData = EntityPropertyData.CreateEntityPropertyData(dataToCopy);
                        newData.Key = newKey;
                        dataToAdd.Add(newKey, newData);
                    }
                }
                // Copies overwrite existing properties under the same target key.
                foreach (var item in dataToAdd.Keys)
                {
                    Database.EntityProperties[item] = dataToAdd[item];
                }
            }

            /// <summary>
            /// Selects by the UdmModelKey and UdmEntityKey held on each data object, not on its
            /// key. It then removes each match through Delete, which looks it up again by its Key
            /// and skips it if absent.
            /// </summary>
            public void DeleteByUdmModel_UdmEntity(UdmModelKey p_oUdmModelKey, UdmEntityKey p_oUdmEntityKey)
            {
                // Matches are collected before any Delete call, so the store is not modified while
                // its Values are enumerated.
                List<EntityPropertyData> items = new List<EntityPropertyData>();
                foreach (EntityPropertyData data in Database.EntityProperties.Values)
                {
                    if (data.UdmModelKey == p_oUdmModelKey && data.UdmEntityKey == p_oUdmEntityKey)
                    {
                        items.Add(data);
                    }
                }
                foreach (var item in items)
                {
                    Delete(item);
                }
            }

            /// <summary>
            /// Copies every property of one entity in one model to another entity, possibly in
            /// another model. Filtering uses the key's fields, and the new key keeps only the
            /// PropertyId. Example: properties (A, E1, 7) and (A, E1, 8) copied to (B, E2) become
            /// (B, E2, 7) and (B, E2, 8).
            /// </summary>
            public void CopyByUdmModel_UdmEntity(UdmModelKey p_oFromUdmModelKey, UdmEntityKey p_oFromUdmEntityKey, UdmModelKey p_oToUdmModelKey, UdmEntityKey p_oToUdmEntityKey)
            {
                Dictionary<EntityPropertyKey, EntityPropertyData> dataToAdd = new Dictionary<EntityPropertyKey, EntityPropertyData>();
                foreach (EntityPropertyKey key in Database.EntityProperties.Keys)
                {
                    if (key.UdmModelKey == p_oFromUdmModelKey && key.UdmEntityKey == p_oFromUdmEntityKey)
                    {
                        EntityPropertyData dataToCopy = Database.EntityProperties[key];
                        EntityPropertyKey newKey = new EntityPropertyKey(p_oToUdmModelKey, p_oToUdmEntityKey, dataToCopy.PropertyId);
                        EntityPropertyData newData = EntityPropertyData.CreateEntityPropertyData(dataToCopy);
                        newData.Key = newKey;
                        dataToAdd.Add(newKey, newData);
                    }
                }
                foreach (var item in dataToAdd.Keys)
                {
                    Database.EntityProperties[item] = dataToAdd[item];
                }
            }

            public bool Validate(EntityPropertyData o)
            {
                throw new NotImplementedException();
            }

            public bool Validate(EntityPropertyData o, OutputMessages oMessages)
            {
                throw new NotImplementedException();
            }

            #endregion
        }

        /// <summary>
        /// Stores EntityVersionCompositionData in Database.EntityVersionComposition, keyed by a
        /// pair of entity version keys: the component and the compound.
        /// </summary>
        private class EntityVersionCompositionMapperImpl : IEntityVersionCompositionMapper
        {
            #region IEntityVersionCompositionDataProvider Members

            public void Insert(List<EntityVersionCompositionData> o)
            {
                foreach (EntityVersionCompositionData item in o)
                {
                    Insert(item);
                }
            }

            public EntityVersionCompositionData Insert(EntityVersionCompositionData o)
            {
                // Insert does not file the record under o.Key. It uses a new
                // EntityVersionCompositionKey whose two parts are EntityVersionKey objects
                // constructed from o.Key's parts.
                EntityVersionCompositionKey newKey = new EntityVersionCompositionKey();

                newKey.ComponentEntityVersionKey = new EntityVersionKey(o.Key.ComponentEntityVersionKey);
                newKey.CompoundEntityVersionKey = new EntityVersionKey(o.Key.CompoundEntityVersionKey);
                Database.EntityVersionComposition[newKey] = o;
                return o;
            }

            public void Update(EntityVersionCompositionData o)
            {
                // Update likewise builds a new key from o.Key before writing. As with Insert, the
                // indexer adds the entry if no equal key is present.
                EntityVersionCompositionKey newKey = new EntityVersionCompositionKey(o.Key);
                Database.EntityVersionComposition[newKey] = o;
                        
            }

            public void Delete(EntityVersionCompositionData o)
            {
                // Delete uses o.Key itself for the lookup, relying on key equality to match the
                // separately built key that Insert or Update stored.
                if (Database.EntityVersionComposition.ContainsKey(o.Key))
                {
                    Database.EntityVersionComposition.Remove(o.Key);
                }
            }
         

            public bool Validate(EntityVersionCompositionData o)
            {
                // Passes a null message list; the overload below never touches it.
                OutputMessages oMessages = null;
                return Validate(o, oMessages);
            }

            public bool Validate(EntityVersionCompositionData o, OutputMessages oMessages)
            {
                return true;
            }

            public void DeleteByComponentEntity(UdmEntityKey o)
            {
                throw new Exception(Res.IllegalReadFromXPO);
            }

            public void DeleteByCompoundEntity(UdmEntityKey o)
            {
                throw new Exception(Res.IllegalReadFromXPO);
            }

            #endregion
        }

        /// <summary>
        /// Stores ModelEntityOutputData in Database.ModelEntityOutputs by Key, with plain
        /// add-or-replace and delete.
        /// </summary>
        private class ModelEntityOutputMapperImpl : IModelEntityOutputMapper
        {
            #region IModelEntityOutputDataProvider Members

            public void Insert(List<ModelEntityOutputData> o)
            {
                foreach (ModelEntityOutputData item in o)
                {
                    Insert(item);
                }
            }

            /// <summary>
            /// Insert and Update are identical. Both add or replace the entry under o.Key and
            /// assign no id.
            /// </summary>
            public ModelEntityOutputData Insert(ModelEntityOutputData o)
            {
                Database.ModelEntityOutputs[o.Key] = o;
                return o;
            }

            public void Update(ModelEntityOutputData o)
            {
                Database.ModelEntityOutputs[o.Key] = o;
            }

            public void Delete(ModelEntityOutputData o)
            {
                if (Database.ModelEntityOutputs.ContainsKey(o.Key))
                {
                    Database.ModelEntityOutputs.Remove(o.Key);
                }
            }

            /// <summary>
            /// Delegates with a null message list, which the two-argument overload ignores while
            /// returning true.
            /// </summary>
            public bool Validate(ModelEntityOutputData o)
            {
                OutputMessages oMessages = null;
                return Validate(o, oMessages); 
            }

            public bool Validate(ModelEntityOutputData o, OutputMessages oMessages)
            {
                return true;
            }

            public void DeleteByUdmModel(UdmModelKey o)
            {
                throw new Exception(Res.IllegalReadFromXPO);
            }

            #endregion
        }

        /// <summary>
        /// Stores ModelEntityToTableData in Database.ModelEntityToTables, keyed by model, entity,
        /// TableId and TablePK, with per-model and per-entity delete and copy.
        /// </summary>
        private class ModelEntityToTableMapperImpl : IModelEntityToTableMapper
        {
            #region IModelEntityToTableDataProvider Members

            public void Insert(List<ModelEntityToTableData> o)
            {
                foreach (ModelEntityToTableData item in o)
                {
                    Insert(item);
                }
            }

            public ModelEntityToTableData Insert(ModelEntityToTableData o)
            {
                Database.ModelEntityToTables[o.Key] = o;
                return o;
            }

            public void Update(ModelEntityToTableData o)
            {
                Database.ModelEntityToTables[o.Key] = o;
            }

            public void Delete(ModelEntityToTableData o)
            {
                if (Database.ModelEntityToTables.ContainsKey(o.Key))
                {
                    Database.ModelEntityToTables.Remove(o.Key);
                }
            }

            /// <summary>
            /// Gathers the model's keys first, then removes them, so the collection is unchanged
            /// during enumeration.
            /// </summary>
            public void DeleteByUdmModel(UdmModelKey p_oUdmModelKey)
            {
                List<ModelEntityToTableKey> items = new List<ModelEntityToTableKey>();
                foreach (ModelEntityToTableKey key in Database.ModelEntityToTables.Keys)
                {
                    if (key.UdmModelKey == p_oUdmModelKey)
                    {
                        items.Add(key);
                    }
                }
                foreach (ModelEntityToTableKey key in items)
                {
                    Database.ModelEntityToTables.Remove(key);
                }
            }

            /// <summary>
            /// Copies every table mapping of one model into another through a side dictionary
            /// written after the scan.
            /// </summary>
            public void CopyByUdmModel(UdmModelKey p_oFromUdmModelKey, UdmModelKey p_oToUdmModelKey)
            {
                Dictionary<ModelEntityToTableKey, ModelEntityToTableData> dataToAdd = new Dictionary<ModelEntityToTableKey, ModelEntityToTableData>();
                foreach (ModelEntityToTableKey key in Database.ModelEntityToTables.Keys)
                {
                    if (key.UdmModelKey == p_oFromUdmModelKey)
                    {
                        ModelEntityToTableData dataToFrom = Database.ModelEntityToTables[key];
                        // Only the model is replaced; entity, TableId and TablePK are taken from
                        // the source key.
                        ModelEntityToTableKey newKey = new ModelEntityToTableKey(p_oToUdmModelKey, key.UdmEntityKey, key.TableId, key.TablePK);
                        ModelEntityToTableData newData = ModelEntityToTableData.CreateModelEntityToTableData(dataToFrom);
                        newData.Key = newKey;
                        dataToAdd.Add(newKey, newData);
                    }
                }
                foreach (ModelEntityToTableKey item in dataToAdd.Keys)
                {
                    // Rows already present under the new key in the target model are overwritten.
                    Database.ModelEntityToTables[item] = dataToAdd[item];
                }
            }

            /// <summary>
            /// Matches both the model and the entity on the key, so the entity's rows in other
            /// models are left alone.
            /// </summary>
            public void DeleteByUdmModel_UdmEntity(UdmModelKey p_oUdmModelKey, UdmEntityKey p_oUdmEntityKey)
            {
                List<ModelEntityToTableKey> items = new List<ModelEntityToTableKey>();
                foreach (ModelEntityToTableKey key in Database.ModelEntityToTables.Keys)
                {
                    if (key.UdmModelKey == p_oUdmModelKey && key.UdmEntityKey == p_oUdmEntityKey)
                    {
                        items.Add(key);
                    }
                }
                foreach (ModelEntityToTableKey key in items)
                {
                    Database.ModelEntityToTables.Remove(key);
                }
            }

            public void CopyByUdmModel_UdmEntity(UdmModelKey p_oFromUdmModelKey, UdmEntityKey p_oFromUdmEntityKey, UdmModelKey p_oToUdmModelKey, UdmEntityKey p_oToUdmEntityKey)
            {
                Dictionary<ModelEntityToTableKey, ModelEntityToTableData> dataToAdd = new Dictionary<ModelEntityToTableKey, ModelEntityToTableData>();
                foreach (ModelEntityToTableKey key in Database.ModelEntityToTables.Keys)
                {
                    if (key.UdmModelKey == p_oFromUdmModelKey && key.UdmEntityKey == p_oFromUdmEntityKey)
                    {
                        ModelEntityToTableData dataToFrom = Database.ModelEntityToTables[key];
                        // Both the model and the entity are replaced with the targets, while
                        // TableId and TablePK carry over. For example, (A, E1, table 3, pk 10)
                        // copied to (B, E2) gives (B, E2, table 3, pk 10).
                        ModelEntityToTableKey newKey = new ModelEntityToTableKey(p_oToUdmModelKey, p_oToUdmEntityKey, key.TableId, key.TablePK);
                        ModelEntityToTableData newData = ModelEntityToTableData.CreateModelEntityToTableData(dataToFrom);
                        newData.Key = newKey;
                        dataToAdd.Add(newKey, newData);
                    }
                }
                foreach (ModelEntityToTableKey item in dataToAdd.Keys)
                {
                    Database.ModelEntityToTables[item] = dataToAdd[item];
                }
            }

            /// <summary>
            /// Delegates with a null message list, which the overload ignores.
            /// </summary>
            public bool Validate(ModelEntityToTableData o)
            {
                OutputMessages oMessages = null;
                return Validate(o, oMessages);
            }

            public bool Validate(ModelEntityToTableData o, OutputMessages oMessages)
            {
                return true;
            }

            #endregion
        }

        /// <summary>
        /// Stores ModelEntityHistoryData in Database.ModelEntityHistory, giving each inserted entry
        /// a fresh history id.
        /// </summary>
        private class ModelEntityHistoryMapperImpl : IModelEntityHistoryMapper
        {
            #region IModelEntityHistoryDataProvider Members

            public void Insert(List<ModelEntityHistoryData> o)
            {
                foreach (ModelEntityHistoryData item in o)
                {
                    Insert(item);
                }
            }

            public ModelEntityHistoryData Insert(ModelEntityHistoryData o)
            {
                // Each insert stamps a new HistoryEntryId from the global counter before storing,
                // overwriting any value the caller set.
                o.HistoryEntryId = Database.GetGlobalId();
                // o.Key is read after HistoryEntryId is set, and an entry already under that key
                // is replaced.
                Database.ModelEntityHistory[o.Key] = o;
                return o;
            }

            public void Update(ModelEntityHistoryData o)
            {
                Database.ModelEntityHistory[o.Key] = o;
            }

            public void Delete(ModelEntityHistoryData o)
            {
                if (Database.ModelEntityHistory.ContainsKey(o.Key))
                {
                    Database.ModelEntityHistory.Remove(o.Key);
                }
            }

            /// <summary>
            /// Delegates with a null message list; the overload accepts every entry.
            /// </summary>
            public bool Validate(ModelEntityHistoryData o)
            {
                OutputMessages oMessages = null;
                return Validate(o, oMessages);
            }

            public bool Validate(ModelEntityHistoryData o, OutputMessages oMessages)
            {
                return true;
            }

            public void DeleteByUdmModel(UdmModelKey o)
            {
                throw new Exception(Res.IllegalReadFromXPO);
            }

            #endregion
        }

        /// <summary>
        /// Keeps StateData in Database.States keyed by o.Key. Among its members, only Insert,
        /// Update and Delete read or change the store.
        /// </summary>
        private class StateMapperImpl : IStateMapper
        {
            #region IStateDataProvider Members

            public StateData GetCurrentLock(string p_UserID)
            {
                throw new NotImplementedException();
            }
           
            public IDbTransaction BeginLockTransaction(StateData o, int p_iPoolTimeout)
            {
                throw new NotImplementedException();
            }

            public StateData GetCurrentModelLock(string p_UserID, int p_iModelId)
            {
                throw new NotImplementedException();
            }

            public bool IsLockedByMyself(string p_sProject, Guid p_gLocker)
            {
                throw new NotImplementedException();
            }

            public List<StateData> AllLockedObjects(string m_sProject, int p_iModelId)
            {
                throw new NotImplementedException();
            }

            public void Insert(List<StateData> o)
            {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Adds or replaces the state under its Key, the same write as Update.
            /// </summary>
            public StateData Insert(StateData o)
            {
                Database.States[o.Key] = o;
                return o;
            }

            public void Update(StateData o)
            {
                Database.States[o.Key] = o;
            }

            /// <summary>
            /// Deleting a state that is not stored does nothing.
            /// </summary>
            public void Delete(StateData o)
            {
                if (Database.States.ContainsKey(o.Key))
                {
                    Database.States.Remove(o.Key);
                }
            }

            /// <summary>
            /// Delegates with a null message list; the overload returns true for any state.
            /// </summary>
            public bool Validate(StateData o)
            {
                OutputMessages oMessages = null;
                return Validate(o, oMessages);
            }

            public bool Validate(StateData o, OutputMessages oMessages)
            {
                return true;
            }

            public IDbTransaction CreateTransaction(int p_iPoolTimeout)
            {
                return null;
            }

            public StateData GetLockData(StateData o, int p_iPoolTimeout)
            {
                return null;
            }

            public void ReleaseLock(StateData p_oLockData, int p_iPollTimeout)
            {
                
            }

            public void ReleaseLockData(StateData p_oLockData, int p_iPollTimeout, bool p_bReleasePartially)
            {
                
            }

            public int ReleaseAllLocks(string p_UserID, Guid p_gLocker)
            {
                return -1;
            }

            #endregion
        }
    }

}
