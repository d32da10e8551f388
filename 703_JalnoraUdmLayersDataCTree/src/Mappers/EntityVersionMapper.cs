/*
 * Forwards EntityVersion records to GXIOEntityVersionWrapper for insert, update, delete by record
 * or by owning entity, read by key, and a lazy scan of a store. It also holds its own id counter,
 * separate from the one in EntityTypeMapper.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;
using Jalnora.Udm.Architecture.Common.CTreeKeys;
using System;
using System.Collections.Generic;
using System.Collections;

using GXIOWrapper;

namespace Jalnora.Udm.Layers.Data.CTree.Mappers
{
	public class EntityVersionMapper : System.MarshalByRefObject
	{
		/// <summary>
		/// Shared by all instances; the CTreeMappers and CTreeProviders constructors are empty, so
		/// creating them here starts nothing else.
		/// </summary>
		private static CTreeMappers m_mappers = new CTreeMappers(); 
        private static Jalnora.Udm.Layers.Data.CTree.Providers.CTreeProviders m_providers = new Jalnora.Udm.Layers.Data.CTree.Providers.CTreeProviders();
        
        internal static CTreeMappers Mappers
        {
            get { return m_mappers; }
        }
        
        internal static Jalnora.Udm.Layers.Data.CTree.Providers.CTreeProviders Providers
        {
            get { return m_providers; }
        }

		#region auto number
        /// <summary>
        /// The first GetNextId call returns 1 and each later call one more; the count restarts at 0
        /// with the process.
        /// </summary>
        private static int m_AutonumberId = 0;
        internal static int GetNextId()
        {
            return ++m_AutonumberId;
        }
		#endregion
		
		public EntityVersionMapper()
		{
		}
		
		public EntityVersionData Insert(EntityVersionData data)
        {
		    GXIOEntityVersionWrapper.Insert(data);
			return data;
		}
		
		public void Delete(EntityVersionData data)
        {
        	GXIOEntityVersionWrapper.Delete(data);
		}
		/// <summary>
		/// Deletes through one wrapper call that takes the owning entity's key instead of a record.
		/// </summary>
		public void DeleteByUdmEntity(UdmEntityKey udmEntity)
        {
		    GXIOEntityVersionWrapper.DeleteByUdmEntity(udmEntity);
		}
		
		public void Update(EntityVersionData data)
        {
		    GXIOEntityVersionWrapper.Update( data);
		}
		
		public bool Validate(EntityVersionData data)
        {
			OutputMessages output = new OutputMessages();
			return Validate(data, output);
		}
		
		public bool Validate(EntityVersionData data, OutputMessages output)
		{
			return true;
		}
		
		public EntityVersionData Get(EntityVersionKey key)
		{
			EntityVersionData eVdata = GXIOEntityVersionWrapper.Get(key);
			return eVdata;
		}
		
		/// <summary>
		/// Items are produced only as the caller enumerates; the position saved around each yield
		/// lets the next OnReadNextKB continue from the yielded row.
		/// </summary>
		public IEnumerable<EntityVersionData> GetByKB(string kB){
				EntityVersionData entityVersiondata = GXIOEntityVersionWrapper.OnReadFirstKB(kB);
				while (entityVersiondata != null) {
					GXIOEntityVersionWrapper.GXIOEntityVersionWrapperPosition position = GXIOEntityVersionWrapper.SavePosition(entityVersiondata);
					yield return entityVersiondata;
					GXIOEntityVersionWrapper.RestorePosition(position);
					entityVersiondata = GXIOEntityVersionWrapper.OnReadNextKB(kB);
				}	
 
            }
	}
}
