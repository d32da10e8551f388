/*
 * Passes EntityProperty records between callers and GXIOEntityPropertyWrapper: insert, update,
 * delete by record, by model or by model and entity, read by key, and a lazy scan of one store.
 * Each method hands its arguments straight to the wrapper and adds no checks of its own.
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
	public class EntityPropertyMapper : System.MarshalByRefObject
	{
		/// <summary>
		/// Static, so all instances share one CTreeMappers and one CTreeProviders, created when
		/// this type is first initialized.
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

		public EntityPropertyMapper()
		{
		}
		
		public EntityPropertyData Insert(EntityPropertyData data)
        {
			// Returns the same object that was passed in, with whatever the wrapper set on it.
			GXIOEntityPropertyWrapper.Insert( data);
			return data;
		}
		
		public void Delete(EntityPropertyData data)
        {
			GXIOEntityPropertyWrapper.Delete( data);
		}
		public void DeleteByUdmModel(UdmModelKey udmModel)
        {
			GXIOEntityPropertyWrapper.DeleteByUdmModel( udmModel);
		}
		
		public void DeleteByUdmModel_UdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
        {
			GXIOEntityPropertyWrapper.DeleteByUdmModel_UdmEntity( udmModel,  udmEntity);
		}
		
		public void Update(EntityPropertyData data)
        {
		    GXIOEntityPropertyWrapper.Update(data);
		}
		
		public bool Validate(EntityPropertyData data)
        {
			OutputMessages output = new OutputMessages();
			return Validate(data, output);
		}
		
		/// <summary>
		/// Accepts every record and adds nothing to output.
		/// </summary>
		public bool Validate(EntityPropertyData data, OutputMessages output)
		{
			return true;
		}
		
		public EntityPropertyData Get(EntityPropertyKey key)
		{
			EntityPropertyData ePdata = GXIOEntityPropertyWrapper.Get(key);
			return ePdata;
		}
		
		/// <summary>
		/// Nothing is read until enumeration starts. The wrapper position is saved before each
		/// yield and restored after, so reads the consumer makes through the same wrapper mid-loop
		/// do not shift where OnReadNextKB continues; the scan stops at the first null.
		/// </summary>
		public IEnumerable<EntityPropertyData> GetByKB(string kB){
				EntityPropertyData entityPropertydata = GXIOEntityPropertyWrapper.OnReadFirstKB(kB);
				while (entityPropertydata != null) {
					GXIOEntityPropertyWrapper.GXIOEntityPropertyWrapperPosition position = GXIOEntityPropertyWrapper.SavePosition(entityPropertydata);
					yield return entityPropertydata;
					GXIOEntityPropertyWrapper.RestorePosition(position);
					entityPropertydata = GXIOEntityPropertyWrapper.OnReadNextKB(kB);
				}	
 
            }
	}
}
