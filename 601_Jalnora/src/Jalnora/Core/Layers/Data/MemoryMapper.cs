namespace Jalnora.Core.Layers.Data
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using Jalnora.Architecture.Common.Helpers;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common;
	using Jalnora.Common.Diagnostics;
	using Jalnora.Common.Helpers;
	using Jalnora.Udm.Architecture.Common.DataObjects;
	using Jalnora.Udm.Architecture.Common.Keys;
	using Jalnora.Udm.Architecture.Layers.Mappers;
	using MemoryDB;

	/// <summary>
	/// Supplies mappers that read and write the static in-memory Database tables instead of a real
	/// database.
	/// </summary>
	internal class MemoryMapper
		: IMapperFactory
	{
		#region My.Solution: MemoryMapper (0)
		/// <summary>
		///     Mapper for <see cref="UdmEntityData" />
		/// </summary>
		/// <value>Mapper.</value>
		public IUdmEntityMapper UdmEntityMapper
		{
			get
			{
				// Every get returns a new mapper instance. The mappers hold no state of their own;
				// all records live in the shared Database dictionaries.
				return new UdmEntity();
			}
		}

		/// <summary>
		///     Mapper for <see cref="EntityVersionData" />
		/// </summary>
		/// <value>Mapper.</value>
		public IEntityVersionMapper EntityVersionMapper
		{
			get
			{
				return new UdmEntityVersion();
			}
		}

		/// <summary>
		///     Mapper for <see cref="EntityPropertyData" />
		/// </summary>
		/// <value>Mapper.</value>
		public IEntityPropertyMapper EntityPropertyMapper
		{
			get
			{
				return new UdmEntityProperty();
			}
		}

		/// <summary>
		///     Mapper for <see cref="EntityVersionCompositionData" />
		/// </summary>
		/// <value>Mapper.</value>
		public IEntityVersionCompositionMapper EntityVersionCompositionMapper
		{
			get
			{
				return new UdmEntityVersionComposition();
			}
		}

		/// <summary>
		///     Mapper for <see cref="UdmModelData" />
		/// </summary>
		/// <value>Mapper.</value>
		public IUdmModelMapper UdmModelMapper
		{
			get
			{
				return new UdmModel();
			}
		}

		/// <summary>
		///     Mapper for <see cref="ModelCrossReferenceData" />
		/// </summary>
		/// <value>Mapper.</value>
		public IModelCrossReferenceMapper ModelCrossReferenceMapper
		{
			get
			{
				return new UdmModelCrossReference();
			}
		}

		/// <summary>
		///     Mapper for <see cref="ModelEntityOutputData" />
		/// </summary>
		/// <value>Mapper.</value>
		public IModelEntityOutputMapper ModelEntityOutputMapper
		{
			get
			{
				return new UdmModelEntityOutput();
			}
		}

		/// <summary>
		///     Mapper for <see cref="ModelEntityToTableData" />
		/// </summary>
		/// <value>Mapper.</value>
		public IModelEntityToTableMapper ModelEntityToTableMapper
		{
			get
			{
				return new UdmModelEntityToTable();
			}
		}

		/// <summary>
		///     Mapper for <see cref="ModelEntityVersionData" />
		/// </summary>
		/// <value>Mapper.</value>
		public IModelEntityVersionMapper ModelEntityVersionMapper
		{
			get
			{
				return new UdmModelEntityVersion();
			}
		}

		/// <summary>
		///     Mapper for <see cref="ModelEntityHistoryData" />
		/// </summary>
		/// <value>Mapper.</value>
		public IModelEntityHistoryMapper ModelEntityHistoryMapper
		{
			get
			{
				return new UdmModelEntityHistory();
			}
		}

		/// <summary>
		///     Mapper for <see cref="EntityTypeData" />
		/// </summary>
		/// <value>Mapper.</value>
		public IEntityTypeMapper EntityTypeMapper
		{
			get
			{
				return new UdmEntityType();
			}
		}

		/// <summary>
		///     Mapper for <see cref="StateData" />
		/// </summary>
		/// <value>Mapper.</value>
		public IStateMapper StateMapper
		{
			get
			{
				return new State();
			}
		}
		#endregion

		private class UdmEntity : IUdmEntityMapper
		{
			#region My.Mapper: UdmEntity (0)
			#region Insert methods
			/// <summary>
			/// Calls <see cref="Insert(UdmEntityData)"/> for each element
			/// of the list.
			/// </summary>
			/// <param name="o">List of data to be saved.</param>
			public void Insert(List<UdmEntityData> o)
			{
				// Items are inserted one by one in list order. A later item with the same key
				// replaces an earlier one, and an empty list does nothing.
				foreach (var item in o)
				{
					Insert(item);
				}
			}

			/// <summary>
			/// Stores the data in the underlying database.
			/// </summary>
			/// <param name="o">Data to be saved.</param>
			/// <returns>The same object.</returns>
			public UdmEntityData Insert(UdmEntityData o)
			{
				// Every inserted entity is marked New. An Id of 0 means none has been assigned
				// yet, and a nonzero Id is kept as given.
				o.Mode = Mode.New;
				if (o.Id == 0)
				{
					o.Id = Database.GetGlobalId();
				}

				// The indexer overwrites any record already under the same key, so inserting a
				// duplicate key replaces the old record instead of failing.
				Database.UdmEntities[o.Key] = o;
				return o;
			}
			#endregion

			#region Update methods
			/// <summary>
			/// Updates the given data object to the underlying database.
			/// </summary>
			/// <param name="o">Data to be updated.</param>
			public void Update(UdmEntityData o)
			{
				Database.UdmEntities[o.Key] = o;
			}
			#endregion

			#region Delete methods
			/// <summary>
			/// Deletes the given data object form the underlying database.
			/// </summary>
			/// <param name="o">Data to be deleted.</param>
			public void Delete(UdmEntityData o)
			{
				// A key that is not present is ignored, so deleting a missing record is a no-op.
				if (Database.UdmEntities.ContainsKey(o.Key))
				{
					Database.UdmEntities.Remove(o.Key);
				}
			}
			#endregion

			#region Validate methods
			/// <summary>
			///     Determines whether the specified <see cref="UdmEntityData" /> is valid
			/// </summary>
			/// <param name="o">
			///     <see cref="UdmEntityData" />
			/// </param>
			/// <returns>
			///     <c>true</c> if valid; otherwise, <c>false</c>.
			/// </returns>
			public bool Validate(UdmEntityData o)
			{
				OutputMessages om = new OutputMessages();
				return this.Validate(o, om);
			}

			/// <summary>
			///     Determines whether the specified <see cref="UdmEntityData" /> is valid
			/// </summary>
			/// <param name="o">
			///     <see cref="UdmEntityData" />
			/// </param>
			/// <param name="om">
			///     Errors message list
			/// </param>
			/// <returns>
			///     <c>true</c> if valid; otherwise, <c>false</c>.
			/// </returns>
			public bool Validate(UdmEntityData o, OutputMessages om)
			{
				return true;
			}
			#endregion
			#endregion
		}

		private class UdmModel : IUdmModelMapper
		{
			#region My.Mapper: UdmModel (0)
			#region Insert methods
			/// <summary>
			/// Calls <see cref="Insert(UdmModelData)"/> for each element
			/// of the list.
			/// </summary>
			/// <param name="o">List of data to be saved.</param>
			public void Insert(List<UdmModelData> o)
			{
				foreach (var item in o)
				{
					Insert(item);
				}
			}

			/// <summary>
			/// <see cref="IMapper.Insert(UdmModelData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Insert(UdmModelData)"/></param>
			/// <returns><see cref="IMapper.Insert(UdmModelData)"/></returns>
			public UdmModelData Insert(UdmModelData o)
			{
				// As with entities, only a zero Id is replaced from the global counter. The Mode
				// is left untouched here.
				if (o.Id == 0)
				{
					o.Id = Database.GetGlobalId();
				}

				Database.UdmModels[o.Key] = o;

				return o;
			}
			#endregion

			#region Update methods
			/// <summary>
			/// <see cref="IMapper.Update(UdmModelData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Update(UdmModelData)"/></param>
			public void Update(UdmModelData o)
			{
				Database.UdmModels[o.Key] = o;
			}
			#endregion

			#region Delete methods
			/// <summary>
			/// <see cref="IMapper.Delete(UdmModelData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Delete(UdmModelData)"/></param>
			public void Delete(UdmModelData o)
			{
				if (Database.UdmModels.ContainsKey(o.Key))
				{
					Database.UdmModels.Remove(o.Key);
				}
			}
			#endregion
			#endregion
		}

		private class UdmEntityType : IEntityTypeMapper
		{
			#region My.Mapper: UdmEntityType (0)
			#region Insert methods
			/// <summary>
			/// Calls <see cref="Insert(EntityTypeData)"/> for each element
			/// of the list.
			/// </summary>
			/// <param name="o">List of data to be saved.</param>
			public void Insert(List<EntityTypeData> o)
			{
				foreach (var item in o)
				{
					Insert(item);
				}
			}

			/// <summary>
			/// <see cref="IMapper.Insert(EntityTypeData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Insert(EntityTypeData)"/></param>
			/// <returns><see cref="IMapper.Insert(EntityTypeData)"/></returns>
			public EntityTypeData Insert(EntityTypeData o)
			{
				// Entity types always receive a new global id, even if one is already set, and are
				// marked New.
				o.Id = Database.GetGlobalId();
				o.Mode = Mode.New;

				Database.EntityTypes[o.Key] = o;
				return o;
			}
			#endregion

			#region Update methods
			/// <summary>
			/// <see cref="IMapper.Update(EntityTypeData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Update(EntityTypeData)"/></param>
			public void Update(EntityTypeData o)
			{
				// Update marks the record Loaded before storing it, so a record inserted as New
				// becomes Loaded after its first update.
				o.Mode = Mode.Loaded;

				Database.EntityTypes[o.Key] = o;
			}
			#endregion

			#region Delete methods
			/// <summary>
			/// <see cref="IMapper.Delete(EntityTypeData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Delete(EntityTypeData)"/></param>
			public void Delete(EntityTypeData o)
			{
				if (Database.EntityTypes.ContainsKey(o.Key))
				{
					Database.EntityTypes.Remove(o.Key);
				}
			}
			#endregion
			#endregion
		}

		private class UdmEntityVersion : IEntityVersionMapper
		{
			#region My.Mapper: UdmEntityVersion (0)
			#region Insert methods
			/// <summary>
			/// Calls <see cref="Insert(EntityVersionData)"/> for each element
			/// of the list.
			/// </summary>
			/// <param name="o">List of data to be saved.</param>
			public void Insert(List<EntityVersionData> o)
			{
				foreach (var item in o)
				{
					Insert(item);
				}
			}

			/// <summary>
			/// Stores a new version of the object passed as a parameter.
			/// </summary>
			/// <param name="o"></param>
			/// <returns></returns>
			public EntityVersionData Insert(EntityVersionData o)
			{
				// The Id comes from a counter kept per UdmEntityKey, not from the global counter,
				// so versions of different entities can share Id values. It is always reassigned,
				// even if the caller already set one.
				o.Id = Database.GetNextId(o.UdmEntityKey);
				var data = EntityVersionData.CreateEntityVersionData(o);

				Database.EntityVersions[data.Key] = data;
				return o;
			}
			#endregion

			#region Update methods
			/// <summary>
			/// Updates the given data object to the underlying database.
			/// </summary>
			/// <param name="o">Data to be updated.</param>
			public void Update(EntityVersionData o)
			{
				Database.EntityVersions[o.Key] = o;
			}
			#endregion

			#region Delete methods
			/// <summary>
			/// <see cref="IMapper.Delete(EntityVersionData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Delete(EntityVersionData)"/></param>
			public void Delete(EntityVersionData o)
			{
				if (Database.EntityVersions.ContainsKey(o.Key))
				{
					Database.EntityVersions.Remove(o.Key);
				}
			}
			#endregion
			#endregion
		}

		private class UdmEntityProperty : IEntityPropertyMapper
		{
			#region My.Mapper: UdmEntityProperty (0)
			#region Insert methods
			/// <summary>
			/// Calls <see cref="Insert(EntityPropertyData)"/> for each element
			/// of the list.
			/// </summary>
			/// <param name="o">List of data to be saved.</param>
			public void Insert(List<EntityPropertyData> o)
			{
				foreach (var item in o)
				{
					Insert(item);
				}
			}

			/// <summary>
			/// <see cref="IMapper.Insert(EntityPropertyData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Insert(EntityPropertyData)"/></param>
			/// <returns><see cref="IMapper.Insert(EntityPropertyData)"/></returns>
			public EntityPropertyData Insert(EntityPropertyData o)
			{
				Database.EntityProperties[o.Key] = o;
				return o;
			}
			#endregion

			#region Update methods
			/// <summary>
			/// Updates the given data object to the underlying database.
			/// </summary>
			/// <param name="o">Data to be updated.</param>
			public void Update(EntityPropertyData o)
			{
				Database.EntityProperties[o.Key] = o;
			}
			#endregion

			#region Delete methods
			/// <summary>
			/// Deletes the given data object form the underlying database.
			/// </summary>
			/// <param name="o">Data to be deleted.</param>
			public void Delete(EntityPropertyData o)
			{
				if (Database.EntityProperties.ContainsKey(o.Key))
				{
					Database.EntityProperties.Remove(o.Key);
				}
			}
			#endregion

			#region DeleteByUdmModel methods
			/// <summary>
			/// <see cref="IMapper.DeleteByUdmModel(UdmModelKey)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.DeleteByUdmModel(UdmModelKey)"/></param>
			public void DeleteByUdmModel(UdmModelKey o)
			{
				// Keys are collected first and removed after the loop, because removing during
				// enumeration of Keys would throw. If no key matches, nothing is removed.
				List<EntityPropertyKey> toUpdate = new List<EntityPropertyKey>();
				foreach (EntityPropertyKey key in Database.EntityProperties.Keys)
				{
					if (key.UdmModelKey == o)
					{
						toUpdate.Add(key);
					}
				}

				foreach (var current in toUpdate)
				{
					Database.EntityProperties.Remove(current);
				}
			}
			#endregion

			#region CopyByUdmModel methods
			/// <summary>
			/// <see cref="IMapper.CopyByUdmModel(UdmModelKey,UdmModelKey)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.CopyByUdmModel(UdmModelKey,UdmModelKey)"/></param>
			/// <param name="newKey"><see cref="IMapper.CopyByUdmModel(UdmModelKey,UdmModelKey)"/></param>
			public void CopyByUdmModel(UdmModelKey o, UdmModelKey newKey)
			{
				// Matches are gathered into a separate dictionary first and written afterwards.
				// Writing to EntityProperties while enumerating its Keys would throw
				// InvalidOperationException. If the target model equals the source, each copy
				// overwrites its original under the same key.
				var rows = new Dictionary<EntityPropertyKey, EntityPropertyData>();

				foreach (var key in Database.EntityProperties.Keys)
				{
					if (key.UdmModelKey == o)
					{
						var original = Database.EntityProperties[key];
						// The new key takes UdmEntityKey and PropertyId from the stored record,
						// not from the key. Example: a row for model A, entity E, property 7
						// copied to model B lands under (B, E, 7).
						var newRowKey = new EntityPropertyKey(newKey, original.UdmEntityKey, original.PropertyId);
						var copy = EntityPropertyData.CreateEntityPropertyData(original);
						copy.Key = newRowKey;
						rows.Add(newRowKey, copy);
					}
				}

				// Existing rows under the target model with the same entity and property are
				// overwritten, not merged.
				foreach (EntityPropertyKey key in rows.Keys)
				{
					Database.EntityProperties[key] = rows[key];
				}
			}
			#endregion

			#region UdmEntity methods
			/// <summary>
			/// <see cref="IMapper.DeleteByUdmModel_UdmEntity(UdmModelKey,UdmEntityKey)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.DeleteByUdmModel_UdmEntity(UdmModelKey,UdmEntityKey)"/></param>
			/// <param name="udmEntityKey"><see cref="IMapper.DeleteByUdmModel_UdmEntity(UdmModelKey,UdmEntityKey)"/></param>
			public void DeleteByUdmModel_UdmEntity(UdmModelKey o, UdmEntityKey udmEntityKey)
			{
				// Records are collected first, then removed through Delete, which looks each one
				// up by its own Key.
				List<EntityPropertyData> toUpdate = new List<EntityPropertyData>();

				foreach (EntityPropertyData data in Database.EntityProperties.Values)
				{
					if (data.UdmModelKey == o
						&& data.UdmEntityKey == udmEntityKey)
					{
						toUpdate.Add(data);
					}
				}

				foreach (var current in toUpdate)
				{
					Delete(current);
				}
			}
			#endregion

			#region CopyByUdmModel_UdmEntity methods
			/// <summary>
			/// <see cref="IMapper.CopyByUdmModel_UdmEntity(UdmModelKey,UdmEntityKey,UdmModelKey,UdmEntityKey)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.CopyByUdmModel_UdmEntity(UdmModelKey,UdmEntityKey,UdmModelKey,UdmEntityKey)"/></param>
			/// <param name="udmEntityKey"><see cref="IMapper.CopyByUdmModel_UdmEntity(UdmModelKey,UdmEntityKey,UdmModelKey,UdmEntityKey)"/></param>
			/// <param name="newUdmModelKey"><see cref="IMapper.CopyByUdmModel_UdmEntity(UdmModelKey,UdmEntityKey,UdmModelKey,UdmEntityKey)"/></param>
			/// <param name="newUdmEntityKey"><see cref="IMapper.CopyByUdmModel_UdmEntity(UdmModelKey,UdmEntityKey,UdmModelKey,UdmEntityKey)"/></param>
			public void CopyByUdmModel_UdmEntity(UdmModelKey o, UdmEntityKey udmEntityKey, UdmModelKey newUdmModelKey, UdmEntityKey newUdmEntityKey)
			{
				// Only rows for the given model and entity are copied. Both model and entity are
				// replaced in the new key, and PropertyId is kept. Writes are deferred for the
				// same enumeration reason as in CopyByUdmModel.
				var rows = new Dictionary<EntityPropertyKey, EntityPropertyData>();

				foreach (var key in Database.EntityProperties.Keys)
				{
					if (key.UdmModelKey == o
						&& key.UdmEntityKey == udmEntityKey)
					{
						var original = Database.EntityProperties[key];
						var newKey = new EntityPropertyKey(newUdmModelKey, newUdmEntityKey, original.PropertyId);
						var copy = EntityPropertyData.CreateEntityPropertyData(original);
						copy.Key = newKey;
						rows.Add(newKey, copy);
					}
				}

				foreach (EntityPropertyKey key in rows.Keys)
				{
					Database.EntityProperties[key] = rows[key];
				}
			}
			#endregion
			#endregion
		}

		private class UdmEntityVersionComposition : IEntityVersionCompositionMapper
		{
			#region My.Mapper: UdmEntityVersionComposition (0)
			#region Insert methods
			/// <summary>
			/// Calls <see cref="Insert(EntityVersionCompositionData)"/> for each element
			/// of the list.
			/// </summary>
			/// <param name="o">List of data to be saved.</param>
			public void Insert(List<EntityVersionCompositionData> o)
			{
				foreach (var item in o)
				{
					Insert(item);
				}
			}

			/// <summary>
			/// <see cref="IMapper.Insert(EntityVersionCompositionData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Insert(EntityVersionCompositionData)"/></param>
			/// <returns><see cref="IMapper.Insert(EntityVersionCompositionData)"/></returns>
			public EntityVersionCompositionData Insert(EntityVersionCompositionData o)
			{
				// The key stored in the dictionary is built from new EntityVersionKey objects made
				// from the data's key parts. It does not reuse the key object held by the data.
				var key = new EntityVersionCompositionKey();

				key.ComponentEntityVersionKey = new EntityVersionKey(o.Key.ComponentEntityVersionKey);
				key.CompoundEntityVersionKey = new EntityVersionKey(o.Key.CompoundEntityVersionKey);
				Database.EntityVersionComposition[key] = o;
				return o;
			}
			#endregion

			#region Update methods
			/// <summary>
			/// Updates the given data object to the underlying database.
			/// </summary>
			/// <param name="o">Data to be updated.</param>
			public void Update(EntityVersionCompositionData o)
			{
				// Update also stores under a newly built key rather than under o.Key itself.
				var key = new EntityVersionCompositionKey(o.Key);
				Database.EntityVersionComposition[key] = o;
			}
			#endregion

			#region Delete methods
			/// <summary>
			/// <see cref="IMapper.Delete(EntityVersionCompositionData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Delete(EntityVersionCompositionData)"/></param>
			public void Delete(EntityVersionCompositionData o)
			{
				if (Database.EntityVersionComposition.ContainsKey(o.Key))
				{
					Database.EntityVersionComposition.Remove(o.Key);
				}
			}
			#endregion

			#region Validate methods
			/// <summary>
			/// <see cref="IMapper.Validate(EntityVersionCompositionData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Validate(EntityVersionCompositionData)"/></param>
			/// <returns><see cref="IMapper.Validate(EntityVersionCompositionData)"/></returns>
			public bool Validate(EntityVersionCompositionData o)
			{
				OutputMessages om = null;
				return this.Validate(o, om);
			}

			/// <summary>
			/// <see cref="IMapper.Validate(EntityVersionCompositionData,OutputMessages)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Validate(EntityVersionCompositionData,OutputMessages)"/></param>
			/// <param name="om"><see cref="IMapper.Validate(EntityVersionCompositionData,OutputMessages)"/></param>
			/// <returns><see cref="IMapper.Validate(EntityVersionCompositionData,OutputMessages)"/></returns>
			public bool Validate(EntityVersionCompositionData o, OutputMessages om)
			{
				return true;
			}
			#endregion

			/// <summary>
			/// Deletes the Compound entity versions for a component entity
			/// </summary>
			/// <param name="o">Udm Entity Key</param>
			public void DeleteByComponentEntity(UdmEntityKey o)
			{
				throw new Exception("Please implement the method." + "Namespace: Solution.Data.Base; Class: MemoryMapper; Method: Compile");
			}

			/// <summary>
			/// Deletes the component entity versions for a compound entity
			/// </summary>
			/// <param name="o">Udm Entity Key</param>
			public void DeleteByCompoundEntity(UdmEntityKey o)
			{
				throw new Exception("Please implement the method." + "Namespace: Solution.Data.Base; Class: MemoryMapper; Method: Compile");
			}
			#endregion
		}

		private class UdmModelCrossReference : IModelCrossReferenceMapper
		{
			#region My.Mapper: UdmModelCrossReference (0)
			#region Insert methods
			/// <summary>
			/// Calls <see cref="Insert(ModelCrossReferenceData)"/> for each element
			/// of the list.
			/// </summary>
			/// <param name="o">List of data to be saved.</param>
			public void Insert(List<ModelCrossReferenceData> o)
			{
				foreach (var item in o)
				{
					Insert(item);
				}
			}

			/// <summary>
			/// <see cref="IMapper.Insert(ModelCrossReferenceData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Insert(ModelCrossReferenceData)"/></param>
			/// <returns><see cref="IMapper.Insert(ModelCrossReferenceData)"/></returns>
			public ModelCrossReferenceData Insert(ModelCrossReferenceData o)
			{
				Database.ModelCrossReferences[o.Key] = o;
				return o;
			}
			#endregion

			#region Update methods
			/// <summary>
			/// Updates the given data object to the underlying database.
			/// </summary>
			/// <param name="o">Data to be updated.</param>
			public void Update(ModelCrossReferenceData o)
			{
				Database.ModelCrossReferences[o.Key] = o;
			}
			#endregion

			#region Delete methods
			/// <summary>
			/// <see cref="IMapper.Delete(ModelCrossReferenceData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Delete(ModelCrossReferenceData)"/></param>
			public void Delete(ModelCrossReferenceData o)
			{
				if (Database.ModelCrossReferences.ContainsKey(o.Key))
				{
					Database.ModelCrossReferences.Remove(o.Key);
				}
			}
			#endregion

			#region DeleteByUdmModel methods
			/// <summary>
			/// <see cref="IMapper.DeleteByUdmModel(UdmModelKey)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.DeleteByUdmModel(UdmModelKey)"/></param>
			public void DeleteByUdmModel(UdmModelKey o)
			{
				// Keys are gathered before removal so that the Keys collection is not changed
				// during the loop.
				var deleted = new List<ModelCrossReferenceKey>();
				foreach (var key in Database.ModelCrossReferences.Keys)
				{
					if (key.UdmModelKey == o)
					{
						deleted.Add(key);
					}
				}

				foreach (var current in deleted)
				{
					Database.ModelCrossReferences.Remove(current);
				}
			}
			#endregion

			#region CopyByUdmModel methods
			/// <summary>
			/// <see cref="IMapper.CopyByUdmModel(UdmModelKey,UdmModelKey)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.CopyByUdmModel(UdmModelKey,UdmModelKey)"/></param>
			/// <param name="newKey"><see cref="IMapper.CopyByUdmModel(UdmModelKey,UdmModelKey)"/></param>
			public void CopyByUdmModel(UdmModelKey o, UdmModelKey newKey)
			{
				// Matches are buffered and written after the loop, so the dictionary is not
				// changed while being enumerated.
				var rows = new Dictionary<ModelCrossReferenceKey, ModelCrossReferenceData>();

				foreach (var key in Database.ModelCrossReferences.Keys)
				{
					if (key.UdmModelKey == o)
					{
						var original = Database.ModelCrossReferences[key];
						// The key constructor takes ToEntityKey before FromEntityKey. Keep this
						// order, or the copied references will point the wrong way.
						var newRowKey = new ModelCrossReferenceKey(newKey, key.ToEntityKey, key.FromEntityKey, key.LinkType, key.LinkTypeDetailId);
						var copy = ModelCrossReferenceData.CreateModelCrossReferenceData(original);
						copy.Key = newRowKey;
						rows.Add(newRowKey, copy);
					}
				}

				foreach (ModelCrossReferenceKey key in rows.Keys)
				{
					Database.ModelCrossReferences[key] = rows[key];
				}

				rows.Clear();
			}
			#endregion

			#region ToEntity methods
			/// <summary>
			/// <see cref="IMapper.DeleteByUdmModel_ToEntity(UdmModelKey,UdmEntityKey)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.DeleteByUdmModel_ToEntity(UdmModelKey,UdmEntityKey)"/></param>
			/// <param name="udmEntityKey"><see cref="IMapper.DeleteByUdmModel_ToEntity(UdmModelKey,UdmEntityKey)"/></param>
			public void DeleteByUdmModel_ToEntity(UdmModelKey o, UdmEntityKey udmEntityKey)
			{
				// This removes only references whose To side is the given entity. References from
				// that entity stay.
				var deleted = new List<ModelCrossReferenceKey>();

				foreach (var key in Database.ModelCrossReferences.Keys)
				{
					if (key.UdmModelKey == o
						&& key.ToEntityKey == udmEntityKey)
					{
						deleted.Add(key);
					}
				}

				foreach (var current in deleted)
				{
					Database.ModelCrossReferences.Remove(current);
				}
			}
			#endregion

			#region FromEntity methods
			/// <summary>
			/// <see cref="IMapper.DeleteByUdmModel_FromEntity(UdmModelKey,UdmEntityKey)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.DeleteByUdmModel_FromEntity(UdmModelKey,UdmEntityKey)"/></param>
			/// <param name="udmEntityKey"><see cref="IMapper.DeleteByUdmModel_FromEntity(UdmModelKey,UdmEntityKey)"/></param>
			public void DeleteByUdmModel_FromEntity(UdmModelKey o, UdmEntityKey udmEntityKey)
			{
				// This removes only references whose From side is the given entity. References to
				// that entity stay.
				var deleted = new List<ModelCrossReferenceKey>();

				foreach (var key in Database.ModelCrossReferences.Keys)
				{
					if (key.UdmModelKey == o
						&& key.FromEntityKey == udmEntityKey)
					{
						deleted.Add(key);
					}
				}

				foreach (var current in deleted)
				{
					Database.ModelCrossReferences.Remove(current);
				}
			}
			#endregion

			#region CopyByUdmModel_FromEntity methods
			/// <summary>
			/// <see cref="IMapper.CopyByUdmModel_FromEntity(UdmModelKey,UdmEntityKey,UdmModelKey,UdmEntityKey)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.CopyByUdmModel_FromEntity(UdmModelKey,UdmEntityKey,UdmModelKey,UdmEntityKey)"/></param>
			/// <param name="udmEntityKey"><see cref="IMapper.CopyByUdmModel_FromEntity(UdmModelKey,UdmEntityKey,UdmModelKey,UdmEntityKey)"/></param>
			/// <param name="newUdmModelKey"><see cref="IMapper.CopyByUdmModel_FromEntity(UdmModelKey,UdmEntityKey,UdmModelKey,UdmEntityKey)"/></param>
			/// <param name="newUdmEntityKey"><see cref="IMapper.CopyByUdmModel_FromEntity(UdmModelKey,UdmEntityKey,UdmModelKey,UdmEntityKey)"/></param>
			public void CopyByUdmModel_FromEntity(UdmModelKey o, UdmEntityKey udmEntityKey, UdmModelKey newUdmModelKey, UdmEntityKey newUdmEntityKey)
			{
				// Only references leaving the given entity in the given model are copied. The new
				// key changes the model and the From side, and keeps the To side, LinkType and
				// LinkTypeDetailId. Example: (A, To=T, From=E) copied to model B and entity F
				// becomes (B, To=T, From=F).
				var rows = new Dictionary<ModelCrossReferenceKey, ModelCrossReferenceData>();

				foreach (var key in Database.ModelCrossReferences.Keys)
				{
					if (key.UdmModelKey == o
						&& key.FromEntityKey == udmEntityKey)
					{
						var original = Database.ModelCrossReferences[key];
						// The argument order is model, To, From, link type, detail id.
						// newUdmEntityKey goes in the From slot on purpose.
						var newKey = new ModelCrossReferenceKey(
							newUdmModelKey,
							key.ToEntityKey,
							newUdmEntityKey,
							key.LinkType,
							key.LinkTypeDetailId);

						var copy = ModelCrossReferenceData.CreateModelCrossReferenceData(original);
						copy.Key = newKey;
						rows.Add(newKey, copy);
					}
				}

				foreach (ModelCrossReferenceKey key in rows.Keys)
				{
					Database.ModelCrossReferences[key] = rows[key];
				}

				rows.Clear();
			}
			#endregion

			#region Validate methods
			/// <summary>
			/// <see cref="IMapper.Validate(ModelCrossReferenceData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Validate(ModelCrossReferenceData)"/></param>
			/// <returns><see cref="IMapper.Validate(ModelCrossReferenceData)"/></returns>
			public bool Validate(ModelCrossReferenceData o)
			{
				OutputMessages om = new OutputMessages();
				return this.Validate(o, om);
			}

			/// <summary>
			/// <see cref="IMapper.Validate(ModelCrossReferenceData,OutputMessages)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Validate(ModelCrossReferenceData,OutputMessages)"/></param>
			/// <param name="om"><see cref="IMapper.Validate(ModelCrossReferenceData,OutputMessages)"/></param>
			/// <returns><see cref="IMapper.Validate(ModelCrossReferenceData,OutputMessages)"/></returns>
			public bool Validate(ModelCrossReferenceData o, OutputMessages om)
			{
				return true;
			}
			#endregion
			#endregion
		}

		private class UdmModelEntityOutput : IModelEntityOutputMapper
		{
			#region My.Mapper: UdmModelEntityOutput (0)
			#region Insert methods
			/// <summary>
			/// Calls <see cref="Insert(ModelEntityOutputData)"/> for each element
			/// of the list.
			/// </summary>
			/// <param name="o">List of data to be saved.</param>
			public void Insert(List<ModelEntityOutputData> o)
			{
				foreach (var item in o)
				{
					Insert(item);
				}
			}

			/// <summary>
			/// <see cref="IMapper.Insert(ModelEntityOutputData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Insert(ModelEntityOutputData)"/></param>
			/// <returns><see cref="IMapper.Insert(ModelEntityOutputData)"/></returns>
			public ModelEntityOutputData Insert(ModelEntityOutputData o)
			{
				Database.ModelEntityOutputs[o.Key] = o;
				return o;
			}
			#endregion

			#region Update methods
			/// <summary>
			/// Updates the given data object to the underlying database.
			/// </summary>
			/// <param name="o">Data to be updated.</param>
			public void Update(ModelEntityOutputData o)
			{
				Database.ModelEntityOutputs[o.Key] = o;
			}
			#endregion

			#region Delete methods
			/// <summary>
			/// <see cref="IMapper.Delete(ModelEntityOutputData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Delete(ModelEntityOutputData)"/></param>
			public void Delete(ModelEntityOutputData o)
			{
				if (Database.ModelEntityOutputs.ContainsKey(o.Key))
				{
					Database.ModelEntityOutputs.Remove(o.Key);
				}
			}
			#endregion

			#region Validate methods
			/// <summary>
			/// <see cref="IMapper.Validate(ModelEntityOutputData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Validate(ModelEntityOutputData)"/></param>
			/// <returns><see cref="IMapper.Validate(ModelEntityOutputData)"/></returns>
			public bool Validate(ModelEntityOutputData o)
			{
				OutputMessages om = null;
				return this.Validate(o, om);
			}

			/// <summary>
			/// <see cref="IMapper.Validate(ModelEntityOutputData,OutputMessages)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Validate(ModelEntityOutputData,OutputMessages)"/></param>
			/// <param name="om"><see cref="IMapper.Validate(ModelEntityOutputData,OutputMessages)"/></param>
			/// <returns><see cref="IMapper.Validate(ModelEntityOutputData,OutputMessages)"/></returns>
			public bool Validate(ModelEntityOutputData o, OutputMessages om)
			{
				return true;
			}
			#endregion

			/// <summary>
			/// <see cref="IMapper.DeleteByUdmModel(UdmModelKey)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.DeleteByUdmModel(UdmModelKey)"/></param>
			public void DeleteByUdmModel(UdmModelKey o)
			{
				throw new Exception("Please implement the method." + "Namespace: Solution.Data.Base; Class: MemoryMapper; Method: Compile");
			}
			#endregion
		}

		private class UdmModelEntityToTable : IModelEntityToTableMapper
		{
			#region My.Mapper: UdmModelEntityToTable (0)
			#region Insert methods
			/// <summary>
			/// Calls <see cref="Insert(ModelEntityToTableData)"/> for each element
			/// of the list.
			/// </summary>
			/// <param name="o">List of data to be saved.</param>
			public void Insert(List<ModelEntityToTableData> o)
			{
				foreach (var item in o)
				{
					Insert(item);
				}
			}

			/// <summary>
			/// <see cref="IMapper.Insert(ModelEntityToTableData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Insert(ModelEntityToTableData)"/></param>
			/// <returns><see cref="IMapper.Insert(ModelEntityToTableData)"/></returns>
			public ModelEntityToTableData Insert(ModelEntityToTableData o)
			{
				Database.ModelEntityToTables[o.Key] = o;
				return o;
			}
			#endregion

			#region Update methods
			/// <summary>
			/// Updates the given data object to the underlying database.
			/// </summary>
			/// <param name="o">Data to be updated.</param>
			public void Update(ModelEntityToTableData o)
			{
				Database.ModelEntityToTables[o.Key] = o;
			}
			#endregion

			#region Delete methods
			/// <summary>
			/// <see cref="IMapper.Delete(ModelEntityToTableData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Delete(ModelEntityToTableData)"/></param>
			public void Delete(ModelEntityToTableData o)
			{
				if (Database.ModelEntityToTables.ContainsKey(o.Key))
				{
					Database.ModelEntityToTables.Remove(o.Key);
				}
			}
			#endregion

			#region DeleteByUdmModel methods
			/// <summary>
			/// <see cref="IMapper.DeleteByUdmModel(UdmModelKey)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.DeleteByUdmModel(UdmModelKey)"/></param>
			public void DeleteByUdmModel(UdmModelKey o)
			{
				// Collect first, then remove, to avoid changing the dictionary during enumeration.
				var keys = new List<ModelEntityToTableKey>();
				foreach (var key in Database.ModelEntityToTables.Keys)
				{
					if (key.UdmModelKey == o)
					{
						keys.Add(key);
					}
				}

				foreach (var current in keys)
				{
					Database.ModelEntityToTables.Remove(current);
				}
			}
			#endregion

			#region CopyByUdmModel methods
			/// <summary>
			/// <see cref="IMapper.CopyByUdmModel(UdmModelKey,UdmModelKey)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.CopyByUdmModel(UdmModelKey,UdmModelKey)"/></param>
			/// <param name="newKey"><see cref="IMapper.CopyByUdmModel(UdmModelKey,UdmModelKey)"/></param>
			public void CopyByUdmModel(UdmModelKey o, UdmModelKey newKey)
			{
				// Writes are deferred until the loop ends. The new key keeps UdmEntityKey, TableId
				// and TablePK and swaps only the model.
				var rows = new Dictionary<ModelEntityToTableKey, ModelEntityToTableData>();

				foreach (var key in Database.ModelEntityToTables.Keys)
				{
					if (key.UdmModelKey == o)
					{
						var original = Database.ModelEntityToTables[key];
						var newRowKey = new ModelEntityToTableKey(newKey, key.UdmEntityKey, key.TableId, key.TablePK);
						var copy = ModelEntityToTableData.CreateModelEntityToTableData(original);
						copy.Key = newRowKey;
						rows.Add(newRowKey, copy);
					}
				}

				foreach (ModelEntityToTableKey key in rows.Keys)
				{
					Database.ModelEntityToTables[key] = rows[key];
				}
			}
			#endregion

			#region UdmEntity methods
			/// <summary>
			/// <see cref="IMapper.DeleteByUdmModel_UdmEntity(UdmModelKey,UdmEntityKey)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.DeleteByUdmModel_UdmEntity(UdmModelKey,UdmEntityKey)"/></param>
			/// <param name="udmEntityKey"><see cref="IMapper.DeleteByUdmModel_UdmEntity(UdmModelKey,UdmEntityKey)"/></param>
			public void DeleteByUdmModel_UdmEntity(UdmModelKey o, UdmEntityKey udmEntityKey)
			{
				// This removes only the mappings of one entity within one model. Collection and
				// removal are separate steps for the same reason.
				var keys = new List<ModelEntityToTableKey>();
				foreach (var key in Database.ModelEntityToTables.Keys)
				{
					if (key.UdmModelKey == o
						&& key.UdmEntityKey == udmEntityKey)
					{
						keys.Add(key);
					}
				}

				foreach (var current in keys)
				{
					Database.ModelEntityToTables.Remove(current);
				}
			}
			#endregion

			#region CopyByUdmModel_UdmEntity methods
			/// <summary>
			/// <see cref="IMapper.CopyByUdmModel_UdmEntity(UdmModelKey,UdmEntityKey,UdmModelKey,UdmEntityKey)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.CopyByUdmModel_UdmEntity(UdmModelKey,UdmEntityKey,UdmModelKey,UdmEntityKey)"/></param>
			/// <param name="udmEntityKey"><see cref="IMapper.CopyByUdmModel_UdmEntity(UdmModelKey,UdmEntityKey,UdmModelKey,UdmEntityKey)"/></param>
			/// <param name="newUdmModelKey"><see cref="IMapper.CopyByUdmModel_UdmEntity(UdmModelKey,UdmEntityKey,UdmModelKey,UdmEntityKey)"/></param>
			/// <param name="newUdmEntityKey"><see cref="IMapper.CopyByUdmModel_UdmEntity(UdmModelKey,UdmEntityKey,UdmModelKey,UdmEntityKey)"/></param>
			public void CopyByUdmModel_UdmEntity(UdmModelKey o, UdmEntityKey udmEntityKey, UdmModelKey newUdmModelKey, UdmEntityKey newUdmEntityKey)
			{
				// Both model and entity are replaced in the new key, and TableId and TablePK are
				// kept. Matching rows already under the target key are overwritten.
				var rows = new Dictionary<ModelEntityToTableKey, ModelEntityToTableData>();

				foreach (var key in Database.ModelEntityToTables.Keys)
				{
					if (key.UdmModelKey == o
						&& key.UdmEntityKey == udmEntityKey)
					{
						var original = Database.ModelEntityToTables[key];
						var newKey = new ModelEntityToTableKey(newUdmModelKey, newUdmEntityKey, key.TableId, key.TablePK);
						var copy = ModelEntityToTableData.CreateModelEntityToTableData(original);
						copy.Key = newKey;
						rows.Add(newKey, copy);
					}
				}

				foreach (ModelEntityToTableKey key in rows.Keys)
				{
					Database.ModelEntityToTables[key] = rows[key];
				}
			}
			#endregion

			#region Validate methods
			/// <summary>
			/// <see cref="IMapper.Validate(ModelEntityToTableData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Validate(ModelEntityToTableData)"/></param>
			/// <returns><see cref="IMapper.Validate(ModelEntityToTableData)"/></returns>
			public bool Validate(ModelEntityToTableData o)
			{
				OutputMessages om = null;
				return this.Validate(o, om);
			}

			/// <summary>
			/// <see cref="IMapper.Validate(ModelEntityToTableData,OutputMessages)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Validate(ModelEntityToTableData,OutputMessages)"/></param>
			/// <param name="om"><see cref="IMapper.Validate(ModelEntityToTableData,OutputMessages)"/></param>
			/// <returns><see cref="IMapper.Validate(ModelEntityToTableData,OutputMessages)"/></returns>
			public bool Validate(ModelEntityToTableData o, OutputMessages om)
			{
				return true;
			}
			#endregion
			#endregion
		}

		private class UdmModelEntityVersion : IModelEntityVersionMapper
		{
			#region My.Mapper: UdmModelEntityVersion (0)
			#region Insert methods
			/// <summary>
			/// Calls <see cref="Insert(ModelEntityVersionData)"/> for each element
			/// of the list.
			/// </summary>
			/// <param name="o">List of data to be saved.</param>
			public void Insert(List<ModelEntityVersionData> o)
			{
				foreach (var item in o)
				{
					Insert(item);
				}
			}

			/// <summary>
			/// <see cref="IMapper.Insert(ModelEntityVersionData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Insert(ModelEntityVersionData)"/></param>
			/// <returns><see cref="IMapper.Insert(ModelEntityVersionData)"/></returns>
			public ModelEntityVersionData Insert(ModelEntityVersionData o)
			{
				Database.ModelEntityVersions[o.Key] = o;
				return o;
			}
			#endregion

			#region Delete methods
			/// <summary>
			/// <see cref="IKeyDataMapper{ModelEntityVersionKey,ModelEntityVersionData}.Update(ModelEntityVersionData)"/>
			/// </summary>
			/// <param name="o"><see cref="IKeyDataMapper{ModelEntityVersionKey,ModelEntityVersionData}.Update(ModelEntityVersionData)"/></param>
			public void Update(ModelEntityVersionData o)
			{
				Database.ModelEntityVersions[o.Key] = o;
			}

			/// <summary>
			/// <see cref="IKeyDataMapper{ModelEntityVersionKey,ModelEntityVersionData}.Delete(ModelEntityVersionData)"/>
			/// </summary>
			/// <param name="o"><see cref="IKeyDataMapper{ModelEntityVersionKey,ModelEntityVersionData}.Delete(ModelEntityVersionData)"/></param>
			public void Delete(ModelEntityVersionData o)
			{
				if (Database.ModelEntityVersions.ContainsKey(o.Key))
				{
					Database.ModelEntityVersions.Remove(o.Key);
				}
			}
			#endregion

			#region DeleteByUdmModel methods
			/// <summary>
			/// <see cref="IKeyDataMapper{ModelEntityVersionKey,ModelEntityVersionData}.DeleteByUdmModel(UdmModelKey)"/>
			/// </summary>
			/// <param name="o"><see cref="IKeyDataMapper{ModelEntityVersionKey,ModelEntityVersionData}.DeleteByUdmModel(UdmModelKey)"/></param>
			public void DeleteByUdmModel(UdmModelKey o)
			{
				// Keys are collected and then removed, because removal inside the loop would
				// throw.
				var keys = new List<ModelEntityVersionKey>();
				foreach (var key in Database.ModelEntityVersions.Keys)
				{
					if (key.UdmModelKey == o
						&& !keys.Contains(key))
					{
						keys.Add(key);
					}
				}

				foreach (var current in keys)
				{
					Database.ModelEntityVersions.Remove(current);
				}
			}
			#endregion

			#region CopyByUdmModel methods
			/// <summary>
			/// <see cref="IKeyDataMapper{ModelEntityVersionKey,ModelEntityVersionData}.CopyByUdmModel(UdmModelKey,UdmModelKey)"/>
			/// </summary>
			/// <param name="o"><see cref="IKeyDataMapper{ModelEntityVersionKey,ModelEntityVersionData}.CopyByUdmModel(UdmModelKey,UdmModelKey)"/></param>
			/// <param name="newUdmModelKey"><see cref="IKeyDataMapper{ModelEntityVersionKey,ModelEntityVersionData}.CopyByUdmModel(UdmModelKey,UdmModelKey)"/></param>
			public void CopyByUdmModel(UdmModelKey o, UdmModelKey newUdmModelKey)
			{
				// The new key is built from the record's UdmEntityKey and the target model. Rows
				// are written after the loop so the source dictionary is not changed while
				// enumerated.
				var rows = new Dictionary<ModelEntityVersionKey, ModelEntityVersionData>();

				foreach (var key in Database.ModelEntityVersions.Keys)
				{
					if (key.UdmModelKey == o)
					{
						var original = Database.ModelEntityVersions[key];
						var newKey = new ModelEntityVersionKey(newUdmModelKey, original.UdmEntityKey);
						var copy = ModelEntityVersionData.CreateModelEntityVersionData(original);
						copy.Key = newKey;
						rows.Add(newKey, copy);
					}
				}

				foreach (ModelEntityVersionKey key in rows.Keys)
				{
					Database.ModelEntityVersions[key] = rows[key];
				}

				rows.Clear();
			}
			#endregion
			#endregion
		}

		private class UdmModelEntityHistory : IModelEntityHistoryMapper
		{
			#region My.Mapper: UdmModelEntityHistory (0)
			#region Insert methods
			/// <summary>
			/// Calls <see cref="Insert(ModelEntityHistoryData)"/> for each element
			/// of the list.
			/// </summary>
			/// <param name="o">List of data to be saved.</param>
			public void Insert(List<ModelEntityHistoryData> o)
			{
				foreach (var item in o)
				{
					Insert(item);
				}
			}

			/// <summary>
			/// <see cref="IMapper.Insert(ModelEntityHistoryData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Insert(ModelEntityHistoryData)"/></param>
			/// <returns><see cref="IMapper.Insert(ModelEntityHistoryData)"/></returns>
			public ModelEntityHistoryData Insert(ModelEntityHistoryData o)
			{
				// HistoryEntryId is always overwritten with a fresh global id before the record is
				// stored, so any value the caller set is lost.
				o.HistoryEntryId = Database.GetGlobalId();
				Database.ModelEntityHistory[o.Key] = o;

				return o;
			}
			#endregion

			#region Update methods
			/// <summary>
			/// Updates the given data object to the underlying database.
			/// </summary>
			/// <param name="o">Data to be updated.</param>
			public void Update(ModelEntityHistoryData o)
			{
				Database.ModelEntityHistory[o.Key] = o;
			}
			#endregion

			#region Delete methods
			/// <summary>
			/// <see cref="IMapper.Delete(ModelEntityHistoryData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Delete(ModelEntityHistoryData)"/></param>
			public void Delete(ModelEntityHistoryData o)
			{
				if (Database.ModelEntityHistory.ContainsKey(o.Key))
				{
					Database.ModelEntityHistory.Remove(o.Key);
				}
			}
			#endregion

			#region Validate methods
			/// <summary>
			/// <see cref="IMapper.Validate(ModelEntityHistoryData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Validate(ModelEntityHistoryData)"/></param>
			/// <returns><see cref="IMapper.Validate(ModelEntityHistoryData)"/></returns>
			public bool Validate(ModelEntityHistoryData o)
			{
				OutputMessages om = null;
				return this.Validate(o, om);
			}

			/// <summary>
			/// <see cref="IMapper.Validate(ModelEntityHistoryData,OutputMessages)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Validate(ModelEntityHistoryData,OutputMessages)"/></param>
			/// <param name="om"><see cref="IMapper.Validate(ModelEntityHistoryData,OutputMessages)"/></param>
			/// <returns><see cref="IMapper.Validate(ModelEntityHistoryData,OutputMessages)"/></returns>
			public bool Validate(ModelEntityHistoryData o, OutputMessages om)
			{
				return true;
			}
			#endregion

			/// <summary>
			/// <see cref="IMapper.DeleteByUdmModel(UdmModelKey)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.DeleteByUdmModel(UdmModelKey)"/></param>
			public void DeleteByUdmModel(UdmModelKey o)
			{
				throw new Exception("Please implement the method." + "Namespace: Solution.Data.Base; Class: MemoryMapper; Method: Compile");
			}
			#endregion
		}

		private class State : IStateMapper
		{
			#region My.Mapper: State (0)
			#region Insert methods
			/// <summary>
			/// <see cref="IMapper.Insert(StateData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Insert(StateData)"/></param>
			/// <returns><see cref="IMapper.Insert(StateData)"/></returns>
			public StateData Insert(StateData o)
			{
				// Insert and Update both store by key, so either one adds or replaces the state
				// for that key.
				Database.States[o.Key] = o;
				return o;
			}
			#endregion

			#region Update methods
			/// <summary>
			/// <see cref="IMapper.Update(StateData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Update(StateData)"/></param>
			public void Update(StateData o)
			{
				Database.States[o.Key] = o;
			}
			#endregion

			#region Delete methods
			/// <summary>
			/// <see cref="IMapper.Delete(StateData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Delete(StateData)"/></param>
			public void Delete(StateData o)
			{
				if (Database.States.ContainsKey(o.Key))
				{
					Database.States.Remove(o.Key);
				}
			}
			#endregion

			#region Validate methods
			/// <summary>
			/// <see cref="IMapper.Validate(StateData)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Validate(StateData)"/></param>
			/// <returns><see cref="IMapper.Validate(StateData)"/></returns>
			public bool Validate(StateData o)
			{
				OutputMessages om = null;
				return this.Validate(o, om);
			}

			/// <summary>
			/// <see cref="IMapper.Validate(StateData,OutputMessages)"/>
			/// </summary>
			/// <param name="o"><see cref="IMapper.Validate(StateData,OutputMessages)"/></param>
			/// <param name="om"><see cref="IMapper.Validate(StateData,OutputMessages)"/></param>
			/// <returns><see cref="IMapper.Validate(StateData,OutputMessages)"/></returns>
			public bool Validate(StateData o, OutputMessages om)
			{
				return true;
			}
			#endregion
			#endregion

			#region My.Mapper: FullConnectionCore:State (6)
			/// <summary>
			/// <see cref="IStateMapper.GetDBTransaction(int)"/>
			/// </summary>
			/// <param name="modelId"><see cref="IStateMapper.GetDBTransaction(int)"/></param>
			public IDbTransaction GetDBTransaction(int modelId)
			{
				return null;
			}

			/// <summary>
			/// <see cref="IStateMapper.GetLockData(StateData,int)"/>
			/// </summary>
			/// <param name="objData"><see cref="IStateMapper.GetLockData(StateData,int)"/></param>
			/// <param name="modelId"><see cref="IStateMapper.GetLockData(StateData,int)"/></param>
			public StateData GetLockData(StateData objData, int modelId)
			{
				return null;
			}

			/// <summary>
			/// <see cref="IStateMapper.SetLockData(StateData,int)"/>
			/// </summary>
			/// <param name="objData"><see cref="IStateMapper.SetLockData(StateData,int)"/></param>
			/// <param name="modelId"><see cref="IStateMapper.SetLockData(StateData,int)"/></param>
			public void SetLockData(StateData objData, int modelId)
			{
			}

			/// <summary>
			/// <see cref="IStateMapper.ReleaseLockData(StateData,int,bool)"/>
			/// </summary>
			/// <param name="objData"><see cref="IStateMapper.ReleaseLockData(StateData,int,bool)"/></param>
			/// <param name="modelId"><see cref="IStateMapper.ReleaseLockData(StateData,int,bool)"/></param>
			/// <param name="allVersions"><see cref="IStateMapper.ReleaseLockData(StateData,int,bool)"/></param>
			public void ReleaseLockData(StateData objData, int modelId, bool allVersions)
			{
			}

			/// <summary>
			/// <see cref="IStateMapper.ReleaseAllLocks(string,Guid)"/>
			/// </summary>
			/// <param name="name"><see cref="IStateMapper.ReleaseAllLocks(string,Guid)"/></param>
			/// <param name="identity"><see cref="IStateMapper.ReleaseAllLocks(string,Guid)"/></param>
			public int ReleaseAllLocks(string name, Guid identity)
			{
				return -1;
			}
			#endregion
		}
	}
}
