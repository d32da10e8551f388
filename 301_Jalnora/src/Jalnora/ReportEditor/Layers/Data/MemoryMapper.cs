/*
 * Keeps every mapper of the factory interface in memory: each mapper reads and writes one
 * collection of the shared MemoryDB.Database, so a mapper has no state of its own and changes made
 * through one instance are seen by any other. Single-row operations store an object under its Key,
 * replacing any entry already there, and delete by Key only when that key is present. The
 * model-scoped mappers also delete or copy all rows of one model, or of one model and entity, in
 * two passes: they first collect matches while enumerating and then change the store, because
 * collections such as Dictionary throw when changed during enumeration. Some inserts write ids or
 * modes onto the argument before storing it, and the validation overloads that return a value
 * accept every input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Udm.Architecture.Layers.Mappers;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Common.Diagnostics;
using System.Data;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.ReportEditor.Resources;

namespace Jalnora.ReportEditor.Layers.Data
{
    /// <summary>
    /// Contains in-memory mappers
    /// </summary>
    internal class MemoryMapper : IMapperFactory
    {
        /// <summary>
        /// Each getter builds a new mapper on every access. The mappers hold no fields and act only
        /// on MemoryDB.Database, so instances from separate calls work on the same data and callers
        /// may keep or drop them freely.
        /// </summary>
        public IUdmEntityMapper UdmEntityMapper
        {
            get { return new MemoryUdmEntityMapper(); }
        }

        public IEntityVersionMapper EntityVersionMapper
        {
            get { return new MemoryEntityVersionMapper(); }
        }

        public IEntityPropertyMapper EntityPropertyMapper
        {
            get { return new MemoryEntityPropertyMapper(); }
        }

        public IEntityVersionCompositionMapper EntityVersionCompositionMapper
        {
            get { return new MemoryEntityVersionCompositionMapper(); }
        }

        public IUdmModelMapper UdmModelMapper
        {
            get { return new MemoryUdmModelMapper(); }
        }

        public IModelCrossReferenceMapper ModelCrossReferenceMapper
        {
            get { return new MemoryModelCrossReferenceMapper(); }
        }

        public IModelEntityOutputMapper ModelEntityOutputMapper
        {
            get { return new MemoryModelEntityOutputMapper(); }
        }

        public IModelEntityToTableMapper ModelEntityToTableMapper
        {
            get { return new MemoryModelEntityToTableMapper(); }
        }

        public IModelEntityVersionMapper ModelEntityVersionMapper
        {
            get { return new MemoryModelEntityVersionMapper(); }
        }

        public IModelEntityHistoryMapper ModelEntityHistoryMapper
        {
            get { return new MemoryModelEntityHistoryMapper(); }
        }

        public IEntityTypeMapper EntityTypeMapper
        {
            get { return new MemoryEntityTypeMapper(); }
        }

        /// <summary>
        /// The state mapper stores, replaces and removes StateData by Key as the other mappers do,
        /// but none of its lock-related methods read the stored states.
        /// </summary>
        public IStateMapper StateMapper
        {
            get { return new MemoryStateMapper(); }
        }

        /// <summary>
        /// Contains an in memory implementation of the UDM Entity Memory Mapper.
        /// </summary>
        class MemoryUdmEntityMapper : IUdmEntityMapper
        {
            /// <summary>
            ///  See <see cref="Jalnora.Udm.Architecture.Layers.Mappers.IUdmEntityMapper.Insert(List{UdmEntityData})"/>.
            /// </summary>
            public void Insert(List<UdmEntityData> list)
            {
                // Inserts each item through the single-item overload, so each item gets the same
                // Mode and Id handling. The returned objects are discarded, but the assignments
                // are made on the items themselves. An empty list does nothing, and a null list
                // makes foreach throw.
                foreach (UdmEntityData obj in list)
                    this.Insert(obj);
            }

            /// <summary>
            ///  See <see cref="Jalnora.Udm.Architecture.Layers.Mappers.IUdmEntityMapper.Insert(UdmEntityData)"/>.
            /// </summary>
            public UdmEntityData Insert(UdmEntityData udmEntity)
            {
                // The mode is set before the entity is stored, so the stored entry already reads
                // as Added.
                udmEntity.Mode = Jalnora.Common.Mode.Added;
                // An Id is replaced only when it is 0. For example, an entity that arrives with Id
                // 42 is stored with 42, and one that arrives with 0 gets the value returned by
                // GetGlobalId.
                if (udmEntity.Id == 0)
                    udmEntity.Id = MemoryDB.Database.GetGlobalId();
                // Storing through the indexer means an entry already under the same Key is
                // replaced rather than raising a duplicate-key error.
                MemoryDB.Database.UdmEntities[udmEntity.Key] = udmEntity;
                return udmEntity;
            }
            /// <summary>
            /// See <see cref="Jalnora.Udm.Architecture.Layers.Mappers.IUdmEntityMapper.Update(UdmEntityData)"/>.
            /// </summary>
            public void Update(UdmEntityData udmEntity)
            {
                // Replaces the entry under Key, or adds it if none exists. Mode is left as the
                // caller set it, unlike the entity-type mapper's Update, which marks the object
                // Modified.
                MemoryDB.Database.UdmEntities[udmEntity.Key] = udmEntity;
            }

            /// <summary>
            /// See <see cref="Jalnora.Udm.Architecture.Layers.Mappers.IUdmEntityMapper.Delete(UdmEntityData)"/>.
            /// </summary>
            public void Delete(UdmEntityData udmEntity)
            {
                // Checking presence first makes deleting an entity that was never stored, or was
                // already removed, a silent no-op.
                if (MemoryDB.Database.UdmEntities.ContainsKey(udmEntity.Key))
                    MemoryDB.Database.UdmEntities.Remove(udmEntity.Key);
            }

            /// <summary>
            /// See<see cref="Jalnora.Udm.Architecture.Layers.Mappers.IUdmEntityMapper.Validate(UdmEntityData)"/>
            /// </summary>
            public bool Validate(UdmEntityData udmEntity)
            {
                // Delegates to the two-argument overload with a new message list. That overload
                // returns true without reading either argument, so every entity validates.
                OutputMessages output = new OutputMessages();
                return this.Validate(udmEntity, output);
            }

            /// <summary>
            /// See<see cref="Jalnora.Udm.Architecture.Layers.Mappers.IUdmEntityMapper.Validate(UdmEntityData, OutputMessages)"/>
            /// </summary>
            public bool Validate(UdmEntityData udmEntity, OutputMessages output)
            {
                return true;
            }
        }

        /// <summary>
        /// Contains an in memory implementation of the UDM Model Memory Mapper.
        /// </summary>
        class MemoryUdmModelMapper : IUdmModelMapper
        {
            /// <summary>
            ///  See <see cref="Jalnora.Udm.Architecture.Layers.Mappers.IUdmModelMapper.Insert(List{UdmModelData})"/>.
            /// </summary>
            public void Insert(List<UdmModelData> list)
            {
                foreach (UdmModelData obj in list)
                    this.Insert(obj);
            }
            /// <summary>
            ///  See <see cref="Jalnora.Udm.Architecture.Layers.Mappers.IUdmModelMapper.Insert(UdmModelData)"/>.
            /// </summary>
            public UdmModelData Insert(UdmModelData udmModel)
            {
                // Models are stored as given, with no Id or Mode assigned, so the Key must already
                // identify the model when Insert is called.
                MemoryDB.Database.UdmModels[udmModel.Key] = udmModel;
                return udmModel;
            }
            /// <summary>
            /// See <see cref="Jalnora.Udm.Architecture.Layers.Mappers.IUdmModelMapper.Update(UdmModelData)"/>.
            /// </summary>
            public void Update(UdmModelData udmModel)
            {
                MemoryDB.Database.UdmModels[udmModel.Key] = udmModel;
            }
            /// <summary>
            /// See <see cref="Jalnora.Udm.Architecture.Layers.Mappers.IUdmModelMapper.Delete(UdmModelData)"/>.
            /// </summary>
            public void Delete(UdmModelData udmModel)
            {
                if (MemoryDB.Database.UdmModels.ContainsKey(udmModel.Key))
                    MemoryDB.Database.UdmModels.Remove(udmModel.Key);
            }
            /// <summary>
            /// See <see cref="Jalnora.Udm.Architecture.Layers.Mappers.IUdmModelMapper.Validate(UdmModelData)"/>
            /// </summary>
            public bool Validate(UdmModelData udmModel)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            /// <summary>
            /// See <see cref="Jalnora.Udm.Architecture.Layers.Mappers.IUdmModelMapper.Validate(UdmModelData, OutputMessages)"/>
            /// </summary>
            public bool Validate(UdmModelData udmModel, OutputMessages output)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }
        }

        /// <summary>
        /// Contains an in memory implementation of the Entity Type Memory Mapper.
        /// </summary>
        class MemoryEntityTypeMapper : IEntityTypeMapper
        {
            public void Insert(List<EntityTypeData> list)
            {
                foreach (EntityTypeData obj in list)
                    this.Insert(obj);
            }

            public EntityTypeData Insert(EntityTypeData entityType)
            {
                // Every insert overwrites Id with a fresh GetGlobalId value, even when the caller
                // already set one. Inserting the same object twice gives it a new Id each time,
                // while its Key still decides which entry it occupies.
                entityType.Id = MemoryDB.Database.GetGlobalId();
                entityType.Mode = Jalnora.Common.Mode.Added;
                MemoryDB.Database.EntityTypes[entityType.Key] = entityType;
                return entityType;
            }

            public void Update(EntityTypeData entityType)
            {
                // Marks the object Modified before it replaces the stored entry. This is the only
                // Update in these mappers that changes Mode.
                entityType.Mode = Jalnora.Common.Mode.Modified;
                MemoryDB.Database.EntityTypes[entityType.Key] = entityType;
            }

            public void Delete(EntityTypeData entityType)
            {
                if (MemoryDB.Database.EntityTypes.ContainsKey(entityType.Key))
                    MemoryDB.Database.EntityTypes.Remove(entityType.Key);
            }

            public bool Validate(EntityTypeData entityType)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public bool Validate(EntityTypeData entityType, OutputMessages output)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }
        }

        /// <summary>
        /// Stores entity versions under their Key. Insert numbers each version from GetNextId using
        /// the version's UdmEntityKey, where the entity and entity-type mappers draw from
        /// GetGlobalId.
        /// </summary>
        class MemoryEntityVersionMapper : IEntityVersionMapper
        {
            public void Insert(List<EntityVersionData> list)
            {
                foreach (EntityVersionData version in list)
                    this.Insert(version);
            }

            public EntityVersionData Insert(EntityVersionData entityVersion)
            {
                // The new Id is written onto the caller's object before CreateEntityVersionData is
                // called with it.
                entityVersion.Id = MemoryDB.Database.GetNextId(entityVersion.UdmEntityKey);
                EntityVersionData clone = EntityVersionData.CreateEntityVersionData(entityVersion);
                // The entry is filed under the Key of the object that CreateEntityVersionData
                // returns, and that object, not necessarily the argument, is what the store holds.
                // The caller gets back the argument with its new Id.
                MemoryDB.Database.EntityVersions[clone.Key] = clone;
                return entityVersion;
            }

            public void Update(EntityVersionData entityVersion)
            {
                // Update stores the argument itself under its Key, without passing through
                // CreateEntityVersionData as Insert does.
                MemoryDB.Database.EntityVersions[entityVersion.Key] = entityVersion;
            }

            public void Delete(EntityVersionData entityVersion)
            {
                if (MemoryDB.Database.EntityVersions.ContainsKey(entityVersion.Key))
                    MemoryDB.Database.EntityVersions.Remove(entityVersion.Key);
            }

            public void DeleteByUdmEntity(UdmEntityKey udmEntity)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public bool Validate(EntityVersionData entityVersion)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public bool Validate(EntityVersionData entityVersion, OutputMessages output)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }
        }

        #region ModelEntityVersionMapper
        /// <summary>
        /// Stores model entity version rows, each keyed by a model key and an entity key. Besides
        /// single-row operations, it removes or duplicates all rows of one model.
        /// </summary>
        class MemoryModelEntityVersionMapper : IModelEntityVersionMapper
        {

            public void Insert(List<ModelEntityVersionData> list)
            {
                foreach (ModelEntityVersionData obj in list)
                    this.Insert(obj);
            }

            public ModelEntityVersionData Insert(ModelEntityVersionData modelEntityVersion)
            {
                MemoryDB.Database.ModelEntityVersions[modelEntityVersion.Key] = modelEntityVersion;
                return modelEntityVersion;
            }

            public void Update(ModelEntityVersionData modelEntityVersion)
            {
                MemoryDB.Database.ModelEntityVersions[modelEntityVersion.Key] = modelEntityVersion;
            }

            public void Delete(ModelEntityVersionData modelEntityVersion)
            {
                if (MemoryDB.Database.ModelEntityVersions.ContainsKey(modelEntityVersion.Key))
                {
                    MemoryDB.Database.ModelEntityVersions.Remove(modelEntityVersion.Key);
                }
            }

            public void DeleteByUdmModel(UdmModelKey udmModel)
            {
                // Removal takes two passes. The first pass only reads the Keys collection and the
                // second pass removes, because changing the collection while its Keys are being
                // enumerated would make the enumeration throw.
                List<ModelEntityVersionKey> toRemove = new List<ModelEntityVersionKey>();
                #region collecting
                foreach (ModelEntityVersionKey key in MemoryDB.Database.ModelEntityVersions.Keys)
                {
                    // Matching uses the == operator of UdmModelKey. A model with no rows leaves
                    // toRemove empty, and nothing is removed.
                    if (key.UdmModelKey == udmModel)
                    {
                        if (!toRemove.Contains(key))
                            toRemove.Add(key);
                    }
                }
                #endregion
                #region removing
                // Every key gathered above came from the store itself, so each Remove here finds
                // an existing entry.
                foreach (var key in toRemove)
                {
                    MemoryDB.Database.ModelEntityVersions.Remove(key);
                }
                #endregion
            }
            public void DeleteByUdmModel_EntityType(UdmModelKey udmModel, EntityTypeKey entityType)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public void CopyByUdmModel(UdmModelKey srcUdmModel, UdmModelKey destUdmModel)
            {
                // Copying also takes two passes. New rows are gathered in toAdd during enumeration
                // and written afterward, because adding to the store during enumeration would
                // break the loop.
                Dictionary<ModelEntityVersionKey, ModelEntityVersionData> toAdd = new Dictionary<ModelEntityVersionKey, ModelEntityVersionData>();
                #region collecting
                foreach (ModelEntityVersionKey key in MemoryDB.Database.ModelEntityVersions.Keys)
                {
                    if (key.UdmModelKey == srcUdmModel)
                    {
                        ModelEntityVersionData data = MemoryDB.Database.ModelEntityVersions[key];
                        // The new key keeps the entity, taken from the row's data rather than from
                        // the source key, and swaps in the destination model. For example, a row
                        // for model A and entity E becomes a row for model B and entity E.
                        ModelEntityVersionKey newKey = new ModelEntityVersionKey(destUdmModel, data.UdmEntityKey);
                        ModelEntityVersionData newData = ModelEntityVersionData.CreateModelEntityVersionData(data);
                        // The object built by CreateModelEntityVersionData then gets the new key,
                        // so the stored object and the key it is filed under both name the
                        // destination model.
                        newData.Key = newKey;
                        // Add throws ArgumentException if two source rows yield an equal new key.
                        // Because writing happens only in the later loop, such a failure leaves
                        // the store unchanged.
                        toAdd.Add(newKey, newData);
                    }
                }
                #endregion
                #region adding
                foreach (var key in toAdd.Keys)
                {
                    // Assigning through the indexer overwrites destination rows that have the same
                    // key, so copying into a model that already has a row for an entity replaces
                    // that row rather than failing.
                    MemoryDB.Database.ModelEntityVersions[key] = toAdd[key];
                }
                #endregion
                toAdd.Clear();
            }



            public bool Validate(ModelEntityVersionData modelEntityVersion)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public bool Validate(ModelEntityVersionData modelEntityVersion, OutputMessages output)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }
        }
        #endregion

        #region ModelCrossReferenceMapper
        /// <summary>
        /// Stores cross references inside a model. Each key combines the model, the target entity,
        /// the source entity, a LinkType and a LinkTypeDetailId, and the bulk methods filter on the
        /// model alone or on the model together with one end of the link.
        /// </summary>
        class MemoryModelCrossReferenceMapper: IModelCrossReferenceMapper
        {
            public void Insert(List<ModelCrossReferenceData> list)
            {
                foreach (ModelCrossReferenceData obj in list)
                    this.Insert(obj);
            }

            public ModelCrossReferenceData Insert(ModelCrossReferenceData modelCrossReference)
            {
                MemoryDB.Database.ModelCrossReferences[modelCrossReference.Key] = modelCrossReference;
                return modelCrossReference;
            }

            public void Update(ModelCrossReferenceData modelCrossReference)
            {
                MemoryDB.Database.ModelCrossReferences[modelCrossReference.Key] = modelCrossReference;
            }

            public void Delete(ModelCrossReferenceData modelCrossReference)
            {
                if (MemoryDB.Database.ModelCrossReferences.ContainsKey(modelCrossReference.Key))
                {
                    MemoryDB.Database.ModelCrossReferences.Remove(modelCrossReference.Key);
                }
            }

            public void DeleteByUdmModel(UdmModelKey udmModel)
            {
                List<ModelCrossReferenceKey> toRemove = new List<ModelCrossReferenceKey>();
                #region collecting
                foreach (ModelCrossReferenceKey key in MemoryDB.Database.ModelCrossReferences.Keys)
                {
                    if (key.UdmModelKey == udmModel)
                    {
                        toRemove.Add(key);
                    }
                }
                #endregion
                #region removing
                foreach (var key in toRemove)
                {
                    MemoryDB.Database.ModelCrossReferences.Remove(key);
                }
                #endregion
            }
            public void CopyByUdmModel(UdmModelKey srcUdmModel, UdmModelKey destUdmModel)
            {
                Dictionary<ModelCrossReferenceKey, ModelCrossReferenceData> toAdd = new Dictionary<ModelCrossReferenceKey, ModelCrossReferenceData>();
                #region collecting
                foreach (ModelCrossReferenceKey key in MemoryDB.Database.ModelCrossReferences.Keys)
                {
                    if (key.UdmModelKey == srcUdmModel)
                    {
                        ModelCrossReferenceData data = MemoryDB.Database.ModelCrossReferences[key];
                        // Only the model part of the key changes, so a reference from X to Y in
                        // model A reappears as a reference from X to Y in model B. The key
                        // constructor takes the target entity before the source entity.
                        ModelCrossReferenceKey newKey = new ModelCrossReferenceKey(destUdmModel, key.ToEntityKey, key.FromEntityKey, key.LinkType, key.LinkTypeDetailId);
                        ModelCrossReferenceData newData = ModelCrossReferenceData.CreateModelCrossReferenceData(data);
                        newData.Key = newKey;
                        toAdd.Add(newKey, newData);
                    }
                }
                #endregion
                #region adding
                foreach (var key in toAdd.Keys)
                {
                    MemoryDB.Database.ModelCrossReferences[key] = toAdd[key];
                }
                #endregion
                toAdd.Clear();
            }

            public void DeleteByUdmModel_ToEntity(UdmModelKey udmModel, UdmEntityKey toEntity)
            {
                List<ModelCrossReferenceKey> toRemove = new List<ModelCrossReferenceKey>();
                #region collecting
                foreach (ModelCrossReferenceKey key in MemoryDB.Database.ModelCrossReferences.Keys)
                {
                    // Removes only references in the given model whose target is toEntity.
                    // References that merely start at that entity are kept; removing those is the
                    // job of DeleteByUdmModel_FromEntity.
                    if (key.UdmModelKey == udmModel && key.ToEntityKey == toEntity)
                    {
                        toRemove.Add(key);
                    }
                }
                #endregion
                #region removing
                foreach (var key in toRemove)
                {
                    MemoryDB.Database.ModelCrossReferences.Remove(key);
                }
                #endregion
            }

            public void DeleteByUdmModel_FromEntity(UdmModelKey udmModel, UdmEntityKey fromEntity)
            {
                List<ModelCrossReferenceKey> toRemove = new List<ModelCrossReferenceKey>();
                #region collecting
                foreach (ModelCrossReferenceKey key in MemoryDB.Database.ModelCrossReferences.Keys)
                {
                    // Works like the target-side removal above, but matches on the model and on
                    // the source end of the link.
                    if (key.UdmModelKey == udmModel && key.FromEntityKey == fromEntity)
                    {
                        toRemove.Add(key);
                    }
                }
                #endregion
                #region removing
                foreach (var key in toRemove)
                {
                    MemoryDB.Database.ModelCrossReferences.Remove(key);
                }
                #endregion
            }

            public void CopyByUdmModel_FromEntity(UdmModelKey srcUdmModel, UdmEntityKey srcFromEntity, UdmModelKey destUdmModel, UdmEntityKey destFromEntity)
            {
                Dictionary<ModelCrossReferenceKey, ModelCrossReferenceData> toAdd = new Dictionary<ModelCrossReferenceKey, ModelCrossReferenceData>();
                #region collecting
                foreach (ModelCrossReferenceKey key in MemoryDB.Database.ModelCrossReferences.Keys)
                {
                    // Selects the references in srcUdmModel that start at srcFromEntity.
                    if (key.UdmModelKey == srcUdmModel && key.FromEntityKey == srcFromEntity)
                    {
                        ModelCrossReferenceData data = MemoryDB.Database.ModelCrossReferences[key];
                        // Moves each selected reference to a new model and source: the model
                        // becomes destUdmModel and the source becomes destFromEntity, while the
                        // target, LinkType and LinkTypeDetailId stay. For example, copying a
                        // reference in A from X to Y with destination B and Z yields a reference
                        // in B from Z to Y.
                        ModelCrossReferenceKey newKey = new ModelCrossReferenceKey(destUdmModel, key.ToEntityKey, destFromEntity, key.LinkType, key.LinkTypeDetailId);
                        ModelCrossReferenceData newData = ModelCrossReferenceData.CreateModelCrossReferenceData(data);
                        newData.Key = newKey;
                        toAdd.Add(newKey, newData);
                    }
                }
                #endregion
                #region adding
                foreach (var key in toAdd.Keys)
                {
                    // References already in the destination under the same key are overwritten.
                    MemoryDB.Database.ModelCrossReferences[key] = toAdd[key];
                }
                #endregion
                toAdd.Clear();
            }

            public bool Validate(ModelCrossReferenceData modelCrossReference)
            {                
                OutputMessages output = new OutputMessages();
                // Delegates with a new message list. The two-argument overload returns true
                // without reading either argument, so no cross reference is ever rejected.
                return Validate(modelCrossReference, output);
            }

            public bool Validate(ModelCrossReferenceData modelCrossReference, OutputMessages output)
            {
                return true;
            }
        }
        #endregion

        #region EntityPropertyMapper
        /// <summary>
        /// Stores entity properties keyed by model, entity and PropertyId. The bulk operations work
        /// per model or per model and entity.
        /// </summary>
        class MemoryEntityPropertyMapper: IEntityPropertyMapper
        {

            public void Insert(List<EntityPropertyData> list)
            {
                foreach (EntityPropertyData obj in list)
                    this.Insert(obj);
            }

            public EntityPropertyData Insert(EntityPropertyData entityProperty)
            {
                MemoryDB.Database.EntityProperties[entityProperty.Key] = entityProperty;
                return entityProperty;
            }

            public void Update(EntityPropertyData entityProperty)
            {
                MemoryDB.Database.EntityProperties[entityProperty.Key] = entityProperty;
            }

            public void Delete(EntityPropertyData entityProperty)
            {
                if (MemoryDB.Database.EntityProperties.ContainsKey(entityProperty.Key))
                {
                    MemoryDB.Database.EntityProperties.Remove(entityProperty.Key);
                }
            }

            public void DeleteByUdmModel(UdmModelKey udmModel)
            {
                List<EntityPropertyKey> toRemove = new List<EntityPropertyKey>();
                #region collecting
                foreach (EntityPropertyKey key in MemoryDB.Database.EntityProperties.Keys)
                {
                    if (key.UdmModelKey == udmModel)
                    {
                        toRemove.Add(key);
                    }
                }
                #endregion
                #region removing
                foreach (var key in toRemove)
                {
                    MemoryDB.Database.EntityProperties.Remove(key);
                }
                #endregion
            }

            public void CopyByUdmModel(UdmModelKey srcUdmModel, UdmModelKey destUdmModel)
            {
                Dictionary<EntityPropertyKey, EntityPropertyData> toAdd = new Dictionary<EntityPropertyKey, EntityPropertyData>();
                #region collecting
                foreach (EntityPropertyKey key in MemoryDB.Database.EntityProperties.Keys)
                {
                    if (key.UdmModelKey == srcUdmModel)
                    {
                        EntityPropertyData data = MemoryDB.Database.EntityProperties[key];
                        // The new key takes the entity and PropertyId from the stored data and
                        // only the model from the destination. For example, property P of entity E
                        // in model A is copied as property P of entity E in model B.
                        EntityPropertyKey newKey = new EntityPropertyKey(destUdmModel, data.UdmEntityKey, data.PropertyId);
                        EntityPropertyData newData = EntityPropertyData.CreateEntityPropertyData(data);
                        newData.Key = newKey;
                        // If two selected rows map to an equal destination key, Add throws before
                        // anything has been written, because writing happens only in the loop
                        // below.
                        toAdd.Add(newKey, newData);
                    }
                }
                #endregion
                #region adding
                foreach (var key in toAdd.Keys)
                {
                    // Written through the indexer, so destination properties already present under
                    // the same key are replaced.
                    MemoryDB.Database.EntityProperties[key] = toAdd[key];
                }
                #endregion
            }

            public void DeleteByUdmModel_UdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
            {
                // Unlike the other bulk deletes, this one collects the data objects rather than
                // keys, and it filters on each object's own UdmModelKey and UdmEntityKey
                // properties, not on its dictionary key.
                List<EntityPropertyData> toRemove = new List<EntityPropertyData>();

                #region collecting
                foreach (EntityPropertyData prop in MemoryDB.Database.EntityProperties.Values)
                {
                    if (prop.UdmModelKey == udmModel && prop.UdmEntityKey == udmEntity)
                    {
                        toRemove.Add(prop);
                    }
                }
                #endregion
                #region removing
                foreach (EntityPropertyData prop in toRemove)
                {
                    // Removal goes through Delete, which looks each object up by its Key, so a row
                    // is removed only if its Key is present in the store.
                    this.Delete(prop);
                }
                #endregion
            }

            public void CopyByUdmModel_UdmEntity(UdmModelKey srcUdmModel, UdmEntityKey srcUdmEntity, UdmModelKey destUdmModel, UdmEntityKey destUdmEntity)
            {
                Dictionary<EntityPropertyKey, EntityPropertyData> toAdd = new Dictionary<EntityPropertyKey, EntityPropertyData>();
                #region collecting
                foreach (EntityPropertyKey key in MemoryDB.Database.EntityProperties.Keys)
                {
                    if (key.UdmModelKey == srcUdmModel && key.UdmEntityKey == srcUdmEntity)
                    {
                        EntityPropertyData data = MemoryDB.Database.EntityProperties[key];
                        // Both the model and the entity are replaced by the destination pair, and
                        // PropertyId is kept. For example, property 5 of entity E in model A
                        // becomes property 5 of entity F in model B.
                        EntityPropertyKey newKey = new EntityPropertyKey(destUdmModel, destUdmEntity, data.PropertyId);
                        EntityPropertyData newData = EntityPropertyData.CreateEntityPropertyData(data);
                        newData.Key = newKey;
                        toAdd.Add(newKey, newData);
                    }
                }
                #endregion
                #region adding
                foreach (var key in toAdd.Keys)
                {
                    MemoryDB.Database.EntityProperties[key] = toAdd[key];
                }
                #endregion
            }


            public bool Validate(EntityPropertyData entityProperty)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public bool Validate(EntityPropertyData entityProperty, OutputMessages output)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }
        }
        #endregion

        #region EntityVersionCompositionMapper
        /// <summary>
        /// Stores composition links between two entity versions, a component and a compound, under
        /// a key made from their two EntityVersionKeys.
        /// </summary>
        class MemoryEntityVersionCompositionMapper : IEntityVersionCompositionMapper
        {
            public void Insert(List<EntityVersionCompositionData> list)
            {
                foreach (EntityVersionCompositionData obj in list)
                    this.Insert(obj);
            }

            public EntityVersionCompositionData Insert(EntityVersionCompositionData entityVersionComposition)
            {
                // The entry is stored under a newly built key whose two EntityVersionKey parts are
                // constructed from the argument's key. Reassigning parts of the argument's Key
                // later does not change the key held by the store.
                EntityVersionCompositionKey key = new EntityVersionCompositionKey();
                key.ComponentEntityVersionKey = new EntityVersionKey(entityVersionComposition.Key.ComponentEntityVersionKey);
                key.CompoundEntityVersionKey = new EntityVersionKey(entityVersionComposition.Key.CompoundEntityVersionKey);
                MemoryDB.Database.EntityVersionComposition[key] = entityVersionComposition;
                return entityVersionComposition;
            }

            public void Update(EntityVersionCompositionData entityVersionComposition)
            {
                // Update likewise builds its own key from the argument's key, so it replaces an
                // existing entry only when the new key compares equal to the stored one.
                EntityVersionCompositionKey key = new EntityVersionCompositionKey(entityVersionComposition.Key);
                MemoryDB.Database.EntityVersionComposition[key] = entityVersionComposition;
            }

            public void Delete(EntityVersionCompositionData entityVersionComposition)
            {
                // Delete looks up the argument's own Key. Because the stored key is a different
                // instance, finding the entry depends on key equality, not on identity.
                if (MemoryDB.Database.EntityVersionComposition.ContainsKey(entityVersionComposition.Key))
                {
                    MemoryDB.Database.EntityVersionComposition.Remove(entityVersionComposition.Key);
                }
            }

            public bool Validate(EntityVersionCompositionData entityVersionComposition)
            {
                OutputMessages output = null;
                // Passes no message list. The two-argument overload never reads it and returns
                // true.
                return this.Validate(entityVersionComposition, output);
            }

            public bool Validate(EntityVersionCompositionData entityVersionComposition, OutputMessages output)
            {
                return true;
            }

            public void DeleteByComponentEntity(UdmEntityKey componentEntity)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }

            public void DeleteByCompoundEntity(UdmEntityKey compoundEntity)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }
        }
        #endregion

        #region ModelEntityOutputMapper
        /// <summary>
        /// Stores model entity outputs by Key, with insert, update and delete of single rows.
        /// </summary>
        class MemoryModelEntityOutputMapper : IModelEntityOutputMapper
        {
            public void Insert(List<ModelEntityOutputData> list)
            {
                foreach (ModelEntityOutputData obj in list)
                    this.Insert(obj);
            }

            public ModelEntityOutputData Insert(ModelEntityOutputData modelEntityOutput)
            {
                MemoryDB.Database.ModelEntityOutputs[modelEntityOutput.Key] = modelEntityOutput;
                return modelEntityOutput;
            }

            public void Update(ModelEntityOutputData modelEntityOutput)
            {
                MemoryDB.Database.ModelEntityOutputs[modelEntityOutput.Key] = modelEntityOutput;
            }

            public void Delete(ModelEntityOutputData modelEntityOutput)
            {
                if (MemoryDB.Database.ModelEntityOutputs.ContainsKey(modelEntityOutput.Key))
                {
                    MemoryDB.Database.ModelEntityOutputs.Remove(modelEntityOutput.Key);
                }
            }

            public bool Validate(ModelEntityOutputData modelEntityOutput)
            {
                OutputMessages output = null;
                return this.Validate(modelEntityOutput, output);
            }

            public bool Validate(ModelEntityOutputData modelEntityOutput, OutputMessages output)
            {
                return true;
            }

            public void BulkInsertBasedOn(string connection, int modelId, int outputTypeId, int newOutputTypeId, bool toVersionIndependent)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public void DeleteByUdmModel(UdmModelKey udmModel)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }
        }
        #endregion
        #region ModelEntityToTableMapper
        /// <summary>
        /// Stores links from model entities to tables. Each key holds the model, the entity, a
        /// TableId and a TablePK, and the bulk operations delete or copy per model or per model and
        /// entity.
        /// </summary>
        class MemoryModelEntityToTableMapper: IModelEntityToTableMapper
        {
            public void Insert(List<ModelEntityToTableData> list)
            {
                foreach (ModelEntityToTableData obj in list)
                    this.Insert(obj);
            }

            public ModelEntityToTableData Insert(ModelEntityToTableData modelEntityToTable)
            {
                MemoryDB.Database.ModelEntityToTables[modelEntityToTable.Key] = modelEntityToTable;
                return modelEntityToTable;
            }

            public void Update(ModelEntityToTableData modelEntityToTable)
            {
                MemoryDB.Database.ModelEntityToTables[modelEntityToTable.Key] = modelEntityToTable;
            }

            public void Delete(ModelEntityToTableData modelEntityToTable)
            {
                if (MemoryDB.Database.ModelEntityToTables.ContainsKey(modelEntityToTable.Key))
                {
                    MemoryDB.Database.ModelEntityToTables.Remove(modelEntityToTable.Key);
                }
            }

            public void DeleteByUdmModel(UdmModelKey udmModel)
            {
                List<ModelEntityToTableKey> toRemove = new List<ModelEntityToTableKey>();
                #region collecting
                foreach (ModelEntityToTableKey key in MemoryDB.Database.ModelEntityToTables.Keys)
                {
                    if (key.UdmModelKey == udmModel)
                    {
                        toRemove.Add(key);
                    }
                }
                #endregion
                #region removing
                foreach (var key in toRemove)
                {
                    MemoryDB.Database.ModelEntityToTables.Remove(key);
                }
                #endregion
            }

            public void CopyByUdmModel(UdmModelKey srcUdmModel, UdmModelKey destUdmModel)
            {
                Dictionary<ModelEntityToTableKey, ModelEntityToTableData> toAdd = new Dictionary<ModelEntityToTableKey, ModelEntityToTableData>();
                #region collecting
                foreach (ModelEntityToTableKey key in MemoryDB.Database.ModelEntityToTables.Keys)
                {
                    if (key.UdmModelKey == srcUdmModel)
                    {
                        ModelEntityToTableData data = MemoryDB.Database.ModelEntityToTables[key];
                        // Only the model is replaced. UdmEntityKey, TableId and TablePK come from
                        // the source key, whereas the entity-version copy takes its entity from
                        // the data.
                        ModelEntityToTableKey newKey = new ModelEntityToTableKey(destUdmModel, key.UdmEntityKey, key.TableId, key.TablePK);
                        ModelEntityToTableData newData = ModelEntityToTableData.CreateModelEntityToTableData(data);
                        newData.Key = newKey;
                        toAdd.Add(newKey, newData);
                    }
                }
                #endregion
                #region adding
                foreach (var key in toAdd.Keys)
                {
                    MemoryDB.Database.ModelEntityToTables[key] = toAdd[key];
                }
                #endregion
            }



            public void DeleteByUdmModel_UdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
            {
                List<ModelEntityToTableKey> toRemove = new List<ModelEntityToTableKey>();
                #region collecting
                foreach (ModelEntityToTableKey key in MemoryDB.Database.ModelEntityToTables.Keys)
                {
                    // Matches rows of one entity within one model. Rows for other entities of that
                    // model, and rows for the same entity in other models, are kept.
                    if (key.UdmModelKey == udmModel && key.UdmEntityKey == udmEntity)
                    {
                        toRemove.Add(key);
                    }
                }
                #endregion
                #region removing
                foreach (var key in toRemove)
                {
                    MemoryDB.Database.ModelEntityToTables.Remove(key);
                }
                #endregion
            }
            public void CopyByUdmModel_UdmEntity(UdmModelKey srcUdmModel, UdmEntityKey srcUdmEntity, UdmModelKey destUdmModel, UdmEntityKey destUdmEntity)
            {
                Dictionary<ModelEntityToTableKey, ModelEntityToTableData> toAdd = new Dictionary<ModelEntityToTableKey, ModelEntityToTableData>();
                #region collecting
                foreach (ModelEntityToTableKey key in MemoryDB.Database.ModelEntityToTables.Keys)
                {
                    if (key.UdmModelKey == srcUdmModel && key.UdmEntityKey == srcUdmEntity)
                    {
                        ModelEntityToTableData data = MemoryDB.Database.ModelEntityToTables[key];
                        // Both the model and the entity are replaced, and TableId and TablePK
                        // carry over. The destination entity ends up with the same TableId and
                        // TablePK pairs as the source entity.
                        ModelEntityToTableKey newKey = new ModelEntityToTableKey(destUdmModel, destUdmEntity, key.TableId, key.TablePK);
                        ModelEntityToTableData newData = ModelEntityToTableData.CreateModelEntityToTableData(data);
                        newData.Key = newKey;
                        toAdd.Add(newKey, newData);
                    }
                }
                #endregion
                #region adding
                foreach (var key in toAdd.Keys)
                {
                    MemoryDB.Database.ModelEntityToTables[key] = toAdd[key];
                }
                #endregion
            }
            public bool Validate(ModelEntityToTableData modelEntityToTable)
            {
                OutputMessages output = null;
                return this.Validate(modelEntityToTable, output);
            }

            public bool Validate(ModelEntityToTableData modelEntityToTable, OutputMessages output)
            {
                return true;
            }
        }
        #endregion
        #region ModelEntityHistoryMapper
        /// <summary>
        /// Stores model entity history entries under their Key, and gives each inserted entry a
        /// HistoryEntryId.
        /// </summary>
        class MemoryModelEntityHistoryMapper: IModelEntityHistoryMapper
        {
            public void Insert(List<ModelEntityHistoryData> list)
            {
                foreach (ModelEntityHistoryData obj in list)
                    this.Insert(obj);
            }

            public ModelEntityHistoryData Insert(ModelEntityHistoryData modelEntityHistory)
            {
                // HistoryEntryId is overwritten from GetGlobalId on every insert, so inserting the
                // same object again gives it a new id. The entry is filed under Key, which this
                // method does not set.
                modelEntityHistory.HistoryEntryId = MemoryDB.Database.GetGlobalId();
                MemoryDB.Database.ModelEntityHistory[modelEntityHistory.Key] = modelEntityHistory;
                return modelEntityHistory;
            }

            public void Update(ModelEntityHistoryData modelEntityHistory)
            {
                MemoryDB.Database.ModelEntityHistory[modelEntityHistory.Key] = modelEntityHistory;
            }

            public void Delete(ModelEntityHistoryData modelEntityHistory)
            {
                if (MemoryDB.Database.ModelEntityHistory.ContainsKey(modelEntityHistory.Key))
                {
                    MemoryDB.Database.ModelEntityHistory.Remove(modelEntityHistory.Key);
                }
            }

            public bool Validate(ModelEntityHistoryData modelEntityHistory)
            {
                OutputMessages output = null;
                return this.Validate(modelEntityHistory, output);
            }

            public bool Validate(ModelEntityHistoryData modelEntityHistory, OutputMessages output)
            {
                return true;
            }

            public void DeleteByUdmModel(UdmModelKey udmModel)
            {
                throw new System.Exception("The method or operation is not implemented.");
            }
        }
        #endregion

        class MemoryStateMapper : IStateMapper
        {

            public StateData GetCurrentLock(string connection)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public IDbTransaction GetLockTransaction(StateData state, int modelId)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public StateData GetCurrentModelLock(string connection, int modelId)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public bool IsLockedByMyself(string connection, System.Guid stateGuid)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public List<StateData> AllLockedObjects(string connection, int modelId)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public void Insert(List<StateData> list)
            {
                throw new GxException(Messages.MethodOrOperationNotImplemented);
            }

            public Jalnora.Udm.Architecture.Common.DataObjects.StateData Insert(Jalnora.Udm.Architecture.Common.DataObjects.StateData state)
            {
                // A single insert stores the state under its Key, replacing any state already
                // there.
                MemoryDB.Database.States[state.Key] = state;
                return state;
            }

            public void Update(StateData state)
            {
                MemoryDB.Database.States[state.Key] = state;
            }

            public void Delete(StateData state)
            {
                if (MemoryDB.Database.States.ContainsKey(state.Key))
                {
                    MemoryDB.Database.States.Remove(state.Key);
                }
            }

            public bool Validate(StateData state)
            {
                OutputMessages output = null;
                return this.Validate(state, output);
            }

            public bool Validate(StateData state, OutputMessages output)
            {
                return true;
            }

            public IDbTransaction LockVersion(int modelId)
            {
                // Callers get null instead of a transaction, so code that commits or disposes the
                // result has to check for null first.
                return null;
            }

            public StateData GetLockData(StateData state, int modelId)
            {
                // Returns null whatever state and model id are passed, without consulting the
                // stored states.
                return null;
            }

            /// <summary>
            /// Releasing changes nothing: no stored state is removed or altered, so a state
            /// inserted earlier stays in the store until Delete is called for it.
            /// </summary>
            public void ReleaseLockData(StateData state, int modelId)
            {
            }

            /// <summary>
            /// Does the same as the two-argument overload; ignoreModel has no effect.
            /// </summary>
            public void ReleaseLockData(StateData state, int modelId, bool ignoreModel)
            {
            }


            /// <summary>
            /// Returns -1 without reading connection or instance and without changing the stored
            /// states.
            /// </summary>
            public int ReleaseAllLocks(string connection, Guid instance)
            {
                return -1;
            }
        }
    }
}
