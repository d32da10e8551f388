/*
 * Maps entity-type records between the SQL store and EntityTypeData objects. Reads open a reader
 * helper from the KB's factory, and ReadData turns each record into an object. Writes either build
 * new rows in a typed EntityTypeDataSet or load the stored row, then push the dataset through the
 * KB's data adapter. The KB string comes from the caller's key or argument: it picks the factory
 * for each call and is written into every key built. Update and Delete must load the stored row by
 * id before they change or remove it.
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
using System.Text;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Layers.Mappers;
	/// <summary>
	/// Has no fields, so each call builds its own adapter, dataset or reader. MarshalByRefObject
	/// lets instances be used by reference across application domains.
	/// </summary>
	internal class EntityTypeMapper : MarshalByRefObject, IEntityTypeMapper, IEntityTypeProvider
	{
		#region Collection Read methods
		
		#endregion
		#region Read methods
        #region Private methods
       
        /// <summary>
        /// Builds an object from a typed dataset row. Insert calls it after the adapter's Update,
        /// so the result shows the row as it stands then. The row carries no KB, so the caller must
        /// supply it.
        /// </summary>
        private EntityTypeData GetData(string kb, EntityTypeDataSet.EntityTypeRow row)
        {
            var data = EntityTypeData.CreateEntityTypeData();
			data.Key = EntityTypeData.CreateKey(kb, row.EntityTypeId);           
			data.Name = row.EntityTypeName;
			data.Namespace = row.EntityTypeNamespace;
			data.LastObjectId = row.EntityTypeLastObjectId;
            data.IsModelable = row.EntityTypeIsModelable;
            data.IsInternalNode = row.EntityTypeIsInternalNode;
            return data;
        }
		
        /// <summary>
        /// Reads the reader's current record, so the caller must already have called Read and got
        /// true.
        /// </summary>
        private EntityTypeData GetData(string kb, IDataReader reader)
        {
            var data = EntityTypeData.CreateEntityTypeData();
            ReadData(kb, data, reader);
            return data;
        }
		
		/// <summary>
		/// Static and internal so other code holding a reader over these column names can reuse the
		/// mapping. The two flag columns are read as integers, not booleans.
		/// </summary>
		internal static void ReadData(string kb, EntityTypeData data, IDataReader reader)
		{			
			data.Key = EntityTypeData.CreateKey(kb, gxioSQL.DataReaderExtensions.GetInt32(reader,"EntityTypeId"));
			data.Name = gxioSQL.DataReaderExtensions.GetString(reader,"EntityTypeName");
			data.Namespace = gxioSQL.DataReaderExtensions.GetString(reader,"EntityTypeNamespace");
			data.LastObjectId = gxioSQL.DataReaderExtensions.GetInt32(reader,"EntityTypeLastObjectId");
            data.IsModelable = gxioSQL.DataReaderExtensions.GetInt32(reader,"EntityTypeIsModelable");
            data.IsInternalNode = gxioSQL.DataReaderExtensions.GetInt32(reader,"EntityTypeIsInternalNode");
        }
        #endregion
		#endregion 
		#region Collection Write methods
        #region Public methods
       
		/// <summary>
		/// Adds every item as a row of one table and sends them all in a single ExecuteInsert. The
		/// connection comes from the first item's KB, so the list is expected to hold items of one
		/// KB. A null list throws at the foreach.
		/// </summary>
		public void Insert(List<EntityTypeData> datas)
        {
			SqlGxDataAdapter dataAdapter = new SqlGxDataAdapter();
            dataAdapter.TableName = "EntityType";
			
            using (EntityTypeDataSet entityTypeDataSet = new EntityTypeDataSet())
            {
                // Rows below are added without an EntityTypeId, and the typed set's constraint
                // checks are off while they are built.
                entityTypeDataSet.EnforceConstraints = false;

                foreach(var data in datas)
				{
				    entityTypeDataSet.EntityType.AddEntityTypeRow(data.Name, data.Namespace, data.LastObjectId, data.IsModelable, data.IsInternalNode);
				    
				}
                dataAdapter.DataTable = entityTypeDataSet.EntityType;
				// Rows are added above even when the list is empty. This check keeps datas[0] from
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
   			/// Adds one row without an id and writes it with the KB's adapter. The result is
   			/// rebuilt from that row, not returned as the input object, so the caller gets the
   			/// row's state after Update.
   			/// </summary>
   			public EntityTypeData Insert(EntityTypeData data)
		{
			var entityTypeDataAdapter = Factories.GetDataAdapterFactory(data.Key.KB).GetEntityTypeDataAdapter();

            using (EntityTypeDataSet entityTypeDataSet = new EntityTypeDataSet())
            {
                entityTypeDataSet.EnforceConstraints = false;
                
				entityTypeDataSet.EntityType.AddEntityTypeRow(
											data.Name,																						
											data.Namespace,																						
											data.LastObjectId,																						
											data.IsModelable,
                                            data.IsInternalNode);								
				entityTypeDataAdapter.Update(entityTypeDataSet);                
				
				return GetData(data.KB,entityTypeDataSet.EntityType[0]);
            }
		}
		
		/// <summary>
		/// Loads the stored row by id, marks it deleted, and lets Update issue the delete. Row 0 is
		/// read directly, so the fill must return a row.
		/// </summary>
		public void  Delete(EntityTypeData data)
		{
			var entityTypeDataAdapter = Factories.GetDataAdapterFactory(data.Key.KB).GetEntityTypeDataAdapter();

            using (EntityTypeDataSet entityTypeDataSet = new EntityTypeDataSet())
            {
                entityTypeDataSet.EnforceConstraints = false;

                // BeginLoadData suspends notifications, index upkeep and constraints during Fill.
                // EndLoadData restores them before the row is touched.
                entityTypeDataSet.EntityType.BeginLoadData();
				entityTypeDataAdapter.Fill(entityTypeDataSet,data.Id);
				entityTypeDataSet.EntityType.EndLoadData();
			
                entityTypeDataSet.EntityType[0].Delete();                

				entityTypeDataAdapter.Update(entityTypeDataSet);
			}
		}

        /// <summary>
        /// Uses the same fill-by-id steps as Delete, then copies each writable field onto the
        /// loaded row so Update sends the new values. The id column is left as loaded, and row 0
        /// must exist.
        /// </summary>
        public void Update(EntityTypeData data)
        {
			var entityTypeDataAdapter = Factories.GetDataAdapterFactory(data.Key.KB).GetEntityTypeDataAdapter();
			
             using (EntityTypeDataSet entityTypeDataSet = new EntityTypeDataSet())
            {
                entityTypeDataSet.EnforceConstraints = false;
                					               
				entityTypeDataSet.EntityType.BeginLoadData();
				entityTypeDataAdapter.Fill(entityTypeDataSet,data.Id);
				entityTypeDataSet.EntityType.EndLoadData();

				
				entityTypeDataSet.EntityType[0].EntityTypeName = data.Name;				
				
				
				entityTypeDataSet.EntityType[0].EntityTypeNamespace = data.Namespace;				
				
				
				entityTypeDataSet.EntityType[0].EntityTypeLastObjectId = data.LastObjectId;				
				
				
				entityTypeDataSet.EntityType[0].EntityTypeIsModelable = data.IsModelable;				
				
				
				entityTypeDataSet.EntityType[0].EntityTypeIsInternalNode = data.IsInternalNode;				
				                    
                entityTypeDataAdapter.Update(entityTypeDataSet);
			}
		}
        #endregion
        #region Validation methods

        /// <summary>
        /// The new OutputMessages is never returned, so this overload gives the caller only the
        /// bool.
        /// </summary>
        public bool Validate(EntityTypeData data)
        {
            var output = new OutputMessages();
            return Validate(data, output);
        }		
		
		public bool Validate(EntityTypeData data, OutputMessages output)
        {
            return true;
        }
        #endregion
		#endregion
		
        #region Read methods

        #region Public methods

        
        /// <summary>
        /// Reads at most the first record matching the id and returns null when none matches. The
        /// using blocks dispose the helper and the reader on both paths.
        /// </summary>
        public EntityTypeData Get(EntityTypeKey key)
        {
         
 
 
			   				using(var dataReaderHelper = Factories.GetDataReaderFactory(key.KB).GetEntityTypeDataReader())
            	using (var reader = dataReaderHelper.OpenByEntityTypeId(key.Id))
                {
                    if (reader.Read())
                    {
						return GetData(key.KB, reader);
                    }
                }
			
 
 
            return null;
        }
        
        /// <summary>
        /// This is an iterator. Nothing opens until enumeration starts, and the reader and helper
        /// stay open until the loop ends or the enumerator is disposed. Callers should finish or
        /// dispose the enumeration.
        /// </summary>
        public IEnumerable<EntityTypeData> GetByKB(string kB)
        {
   				using(var dataReaderHelper = Factories.GetDataReaderFactory(kB).GetEntityTypeDataReader())      
           	using (var reader = dataReaderHelper.Open())
            {        		
                while (reader.Read())
                {
                    yield return GetData(kB,reader);
                }
            }
	    
        }
        
        /// <summary>
        /// Filters only by name. kB picks the reader factory and is written into each returned key.
        /// Reads lazily, like GetByKB.
        /// </summary>
        public IEnumerable<EntityTypeData> GetByKB_EntityTypeName(string kB, string entityTypeName)
        {
   				using(var dataReaderHelper = Factories.GetDataReaderFactory(kB).GetEntityTypeDataReader())      
           	using (var reader = dataReaderHelper.OpenByEntityTypeName(entityTypeName))
            {        		
                while (reader.Read())
                {
                    yield return GetData(kB,reader);
                }
            }
	    
        }
        
        /// <summary>
        /// Passes the integer modelable flag to the reader as given. Reads lazily, like GetByKB.
        /// </summary>
        public IEnumerable<EntityTypeData> GetByKB_EntityTypeIsModelable(string kB, int entityTypeIsModelable)
        {
   				using(var dataReaderHelper = Factories.GetDataReaderFactory(kB).GetEntityTypeDataReader())      
           	using (var reader = dataReaderHelper.OpenByEntityTypeIsModelable(entityTypeIsModelable))
            {        		
                while (reader.Read())
                {
                    yield return GetData(kB,reader);
                }
            }
	    
        }
        
        #endregion

        #endregion
        
	}
}
