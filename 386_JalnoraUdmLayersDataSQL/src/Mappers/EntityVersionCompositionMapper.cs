/*
 * Maps composition records, each linking a component entity version to a compound entity version,
 * to EntityVersionCompositionData objects. The mapped fields are six ids: component type, entity
 * and version, then compound type, entity and version. ReadData and the row-based GetData build
 * only the key from them. Reads open a reader helper from the KB's factory and pick a query by how
 * much of the key is known, from all six parts down to a type and entity id on one side. Inserts,
 * single deletes and updates go through a typed dataset and the KB's adapter. The bulk deletes by
 * entity call the reader helper directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using gxioSQL;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Layers.Mappers;
using Jalnora.Udm.Architecture.Layers.Providers;

namespace Jalnora.Udm.Layers.Data.SQL.Mappers
{
using System.Collections.Generic;
using System.Data;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Layers.Mappers;
	/// <summary>
	/// Has no fields; each call builds its own adapter, dataset or reader from the KB in its
	/// argument. MarshalByRefObject lets instances be used by reference across application domains.
	/// </summary>
	internal class EntityVersionCompositionMapper : MarshalByRefObject, IEntityVersionCompositionMapper, IEntityVersionCompositionProvider
	{
		#region Collection Read methods
		
		#endregion
		#region Read methods
        #region Private methods
       
        /// <summary>
        /// Builds only the key, in the order component type, entity and version, then compound
        /// type, entity and version. The row has no KB, so the caller supplies it.
        /// </summary>
        private EntityVersionCompositionData GetData(string kb, EntityVersionCompositionDataSet.EntityVersionCompositionRow row)
        {
            var data = EntityVersionCompositionData.CreateEntityVersionCompositionData();
			data.Key = EntityVersionCompositionData.CreateKey(kb, row.ComponentEntityTypeId, row.ComponentEntityId, row.ComponentEntityVersionId, row.CompoundEntityTypeId, row.CompoundEntityId, row.CompoundEntityVersionId);           
            return data;
        }
		
        /// <summary>
        /// Reads the reader's current record, so Read must already have returned true.
        /// </summary>
        private EntityVersionCompositionData GetData(string kb, IDataReader reader)
        {
            var data = EntityVersionCompositionData.CreateEntityVersionCompositionData();
            ReadData(kb, data, reader);
            return data;
        }
		
		/// <summary>
		/// The column order must match CreateKey's parameter order. A record with component 3/10/2
		/// and compound 5/7/1 becomes CreateKey(kb, 3, 10, 2, 5, 7, 1). Swapping two arguments
		/// would build a different key without any error.
		/// </summary>
		internal static void ReadData(string kb, EntityVersionCompositionData data, IDataReader reader)
		{			
			data.Key = EntityVersionCompositionData.CreateKey(kb, 
															gxioSQL.DataReaderExtensions.GetInt32(reader,"ComponentEntityTypeId"),														
															gxioSQL.DataReaderExtensions.GetInt32(reader,"ComponentEntityId"),														
															gxioSQL.DataReaderExtensions.GetInt32(reader,"ComponentEntityVersionId"),														
															gxioSQL.DataReaderExtensions.GetInt32(reader,"CompoundEntityTypeId"),														
															gxioSQL.DataReaderExtensions.GetInt32(reader,"CompoundEntityId"),														
															gxioSQL.DataReaderExtensions.GetInt32(reader,"CompoundEntityVersionId"));
		}
        #endregion
		#endregion 
		#region Collection Write methods
        #region Public methods
       
		/// <summary>
		/// Adds every item as a row of one table and sends them all in one ExecuteInsert. The first
		/// item's KB gives the connection, so the list is expected to share one KB. A null list
		/// throws at the foreach.
		/// </summary>
		public void Insert(List<EntityVersionCompositionData> datas)
        {
			SqlGxDataAdapter dataAdapter = new SqlGxDataAdapter();
            dataAdapter.TableName = "EntityVersionComposition";
			
            using (EntityVersionCompositionDataSet entityVersionCompositionDataSet = new EntityVersionCompositionDataSet())
            {
                // Constraint checks on the typed set are off while the rows are added.
                entityVersionCompositionDataSet.EnforceConstraints = false;

                foreach(var data in datas)
				{
				    entityVersionCompositionDataSet.EntityVersionComposition.AddEntityVersionCompositionRow(data.ComponentEntityTypeId, data.ComponentEntityId, data.ComponentEntityVersionId, data.CompoundEntityTypeId, data.CompoundEntityId, data.CompoundEntityVersionId);
				    
				}
                dataAdapter.DataTable = entityVersionCompositionDataSet.EntityVersionComposition;
				// Rows are added above even for an empty list. This check keeps datas[0] from
				// being read when there is no item.
				if (datas.Count > 0)
				{
				    try
				    {
				        dataAdapter.Connection = datas[0].Key.KB;
				        dataAdapter.ExecuteInsert(KnowledgeBaseData.GetConnection(datas[0].Key.KB));
				    }
				    catch{}
				}

            }
        }
        #endregion
       
        
        #endregion
		#region Write methods
		#region Public methods
		
   			/// <summary>
   			/// Writes one row holding all six ids with the KB's adapter. The result is rebuilt from
   			/// that row after Update, not returned as the input object.
   			/// </summary>
   			public EntityVersionCompositionData Insert(EntityVersionCompositionData data)
		{
			var entityVersionCompositionDataAdapter = Factories.GetDataAdapterFactory(data.Key.KB).GetEntityVersionCompositionDataAdapter();

            using (EntityVersionCompositionDataSet entityVersionCompositionDataSet = new EntityVersionCompositionDataSet())
            {
                entityVersionCompositionDataSet.EnforceConstraints = false;
                
				entityVersionCompositionDataSet.EntityVersionComposition.AddEntityVersionCompositionRow(
											data.ComponentEntityTypeId,																						
											data.ComponentEntityId,																						
											data.ComponentEntityVersionId,																						
											data.CompoundEntityTypeId,																						
											data.CompoundEntityId,																						
											data.CompoundEntityVersionId);								
				entityVersionCompositionDataAdapter.Update(entityVersionCompositionDataSet);                
				
				return GetData(data.KB,entityVersionCompositionDataSet.EntityVersionComposition[0]);
            }
		}
		
		/// <summary>
		/// Fills the dataset with the record matching all six ids, marks it deleted, and lets
		/// Update remove it. Row 0 is read directly, so the record must exist.
		/// </summary>
		public void  Delete(EntityVersionCompositionData data)
		{
			var entityVersionCompositionDataAdapter = Factories.GetDataAdapterFactory(data.Key.KB).GetEntityVersionCompositionDataAdapter();

            using (EntityVersionCompositionDataSet entityVersionCompositionDataSet = new EntityVersionCompositionDataSet())
            {
                entityVersionCompositionDataSet.EnforceConstraints = false;

                // BeginLoadData suspends notifications, index upkeep and constraints while Fill
                // runs. EndLoadData restores them before row 0 is used.
                entityVersionCompositionDataSet.EntityVersionComposition.BeginLoadData();
				entityVersionCompositionDataAdapter.Fill(entityVersionCompositionDataSet,data.ComponentEntityTypeId, data.ComponentEntityId, data.ComponentEntityVersionId, data.CompoundEntityTypeId, data.CompoundEntityId, data.CompoundEntityVersionId);
				entityVersionCompositionDataSet.EntityVersionComposition.EndLoadData();
			
                entityVersionCompositionDataSet.EntityVersionComposition[0].Delete();                

				entityVersionCompositionDataAdapter.Update(entityVersionCompositionDataSet);
			}
		}

		/// <summary>
		/// Deletes through the reader helper, not a dataset. Only the entity type id and entity id
		/// are passed, with no version id, so the match is on the component entity as a whole
		/// rather than one of its versions.
		/// </summary>
		public void DeleteByComponentEntity(UdmEntityKey componentEntity)
        {               
             using (var dataReader = Factories.GetDataReaderFactory(componentEntity.KB).GetEntityVersionCompositionDataReader())
            {
    			dataReader.DeleteByComponentEntityTypeIdComponentEntityId(componentEntity.EntityTypeId, componentEntity.Id);
            }
		}
		
		/// <summary>
		/// Same as DeleteByComponentEntity, but matches the compound side's entity type id and
		/// entity id, with no version.
		/// </summary>
		public void DeleteByCompoundEntity(UdmEntityKey compoundEntity)
        {               
             using (var dataReader = Factories.GetDataReaderFactory(compoundEntity.KB).GetEntityVersionCompositionDataReader())
            {
    			dataReader.DeleteByCompoundEntityTypeIdCompoundEntityId(compoundEntity.EntityTypeId, compoundEntity.Id);
            }
		}
		
        public void Update(EntityVersionCompositionData data)
        {
			var entityVersionCompositionDataAdapter = Factories.GetDataAdapterFactory(data.Key.KB).GetEntityVersionCompositionDataAdapter();
			
             using (EntityVersionCompositionDataSet entityVersionCompositionDataSet = new EntityVersionCompositionDataSet())
            {
                entityVersionCompositionDataSet.EnforceConstraints = false;
                
					               
				entityVersionCompositionDataSet.EntityVersionComposition.BeginLoadData();
				entityVersionCompositionDataAdapter.Fill(entityVersionCompositionDataSet,data.ComponentEntityTypeId, data.ComponentEntityId, data.ComponentEntityVersionId, data.CompoundEntityTypeId, data.CompoundEntityId, data.CompoundEntityVersionId);
				entityVersionCompositionDataSet.EntityVersionComposition.EndLoadData();
								                    
                entityVersionCompositionDataAdapter.Update(entityVersionCompositionDataSet);
			}
		}
        #endregion
        #region Validation methods

        /// <summary>
        /// The new OutputMessages is never returned, so this overload gives the caller only the
        /// bool.
        /// </summary>
        public bool Validate(EntityVersionCompositionData data)
        {
            var output = new OutputMessages();
            return Validate(data, output);
        }		
		
		public bool Validate(EntityVersionCompositionData data, OutputMessages output)
        {
            return true;
        }
        #endregion
		#endregion
		
        #region Read methods

        #region Public methods

        
        /// <summary>
        /// Passes all six key parts to the reader, in key order, and reads at most one record.
        /// Returns null when nothing matches. The using blocks dispose the helper and reader on
        /// both paths.
        /// </summary>
        public EntityVersionCompositionData Get(EntityVersionCompositionKey key)
        {
         
 
 
			   				using(var dataReaderHelper = Factories.GetDataReaderFactory(key.KB).GetEntityVersionCompositionDataReader())
            	using (var reader = dataReaderHelper.OpenByComponentEntityTypeIdComponentEntityIdComponentEntityVersionIdCompoundEntityTypeIdCompoundEntityIdCompoundEntityVersionId(key.ComponentEntityTypeId, key.ComponentEntityId, key.ComponentEntityVersionId, key.CompoundEntityTypeId, key.CompoundEntityId, key.CompoundEntityVersionId))
                {
                    if (reader.Read())
                    {
						return GetData(key.KB, reader);
                    }
                }
			
 
 
            return null;
        }
        
        /// <summary>
        /// This is an iterator. The helper and reader open on the first MoveNext and stay open
        /// until the loop ends or the enumerator is disposed. Each object built gets kB in its key.
        /// </summary>
        public IEnumerable<EntityVersionCompositionData> GetByKB(string kB)
        {
   				using(var dataReaderHelper = Factories.GetDataReaderFactory(kB).GetEntityVersionCompositionDataReader())      
           	using (var reader = dataReaderHelper.Open())
            {        		
                while (reader.Read())
                {
                    yield return GetData(kB,reader);
                }
            }
	    
        }
        
        /// <summary>
        /// Matches one version on the component side. The key's EntityTypeId, EntityId and Id (the
        /// version) fill the three component columns, and records with any compound side are
        /// returned. Reads lazily, like GetByKB.
        /// </summary>
        public IEnumerable<EntityVersionCompositionData> GetByComponentEntityVersion(EntityVersionKey componentEntityVersion)
        {
   				using(var dataReaderHelper = Factories.GetDataReaderFactory(componentEntityVersion.KB).GetEntityVersionCompositionDataReader())      
           	using (var reader = dataReaderHelper.OpenByComponentEntityTypeIdComponentEntityIdComponentEntityVersionId(componentEntityVersion.EntityTypeId, componentEntityVersion.EntityId, componentEntityVersion.Id))
            {        		
                while (reader.Read())
                {
                    yield return GetData(componentEntityVersion.KB,reader);
                }
            }
	    
        }
        
        /// <summary>
        /// Matches one version on the compound side. The key's EntityTypeId, EntityId and Id fill
        /// the three compound columns, and records with any component side are returned.
        /// </summary>
        public IEnumerable<EntityVersionCompositionData> GetByCompoundEntityVersion(EntityVersionKey compoundEntityVersion)
        {
   				using(var dataReaderHelper = Factories.GetDataReaderFactory(compoundEntityVersion.KB).GetEntityVersionCompositionDataReader())      
           	using (var reader = dataReaderHelper.OpenByCompoundEntityTypeIdCompoundEntityIdCompoundEntityVersionId(compoundEntityVersion.EntityTypeId, compoundEntityVersion.EntityId, compoundEntityVersion.Id))
            {        		
                while (reader.Read())
                {
                    yield return GetData(compoundEntityVersion.KB,reader);
                }
            }
	    
        }
        
        /// <summary>
        /// A UdmEntityKey supplies only EntityTypeId and Id. Records for every version of that
        /// component entity are therefore returned, and they are read lazily.
        /// </summary>
        public IEnumerable<EntityVersionCompositionData> GetByComponentEntity(UdmEntityKey componentEntity)
        {
   				using(var dataReaderHelper = Factories.GetDataReaderFactory(componentEntity.KB).GetEntityVersionCompositionDataReader())      
           	using (var reader = dataReaderHelper.OpenByComponentEntityTypeIdComponentEntityId(componentEntity.EntityTypeId, componentEntity.Id))
            {        		
                while (reader.Read())
                {
                    yield return GetData(componentEntity.KB,reader);
                }
            }
	    
        }
        
        /// <summary>
        /// Matches the compound side by EntityTypeId and Id with no version, so records for every
        /// version of that compound entity are returned.
        /// </summary>
        public IEnumerable<EntityVersionCompositionData> GetByCompoundEntity(UdmEntityKey compoundEntity)
        {
   				using(var dataReaderHelper = Factories.GetDataReaderFactory(compoundEntity.KB).GetEntityVersionCompositionDataReader())      
           	using (var reader = dataReaderHelper.OpenByCompoundEntityTypeIdCompoundEntityId(compoundEntity.EntityTypeId, compoundEntity.Id))
            {        		
                while (reader.Read())
                {
                    yield return GetData(compoundEntity.KB,reader);
                }
            }
	    
        }
        #endregion

        #endregion
        	}
}
