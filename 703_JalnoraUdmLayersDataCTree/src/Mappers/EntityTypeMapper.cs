/*
 * Maps EntityType records onto GXIOEntityTypeWrapper calls for insert, update, delete, read by key
 * and a scan of one store, and keeps a per-process counter for new ids. The scan uses the
 * wrapper's OnReadFirst and OnReadNext rather than the KB-named reads the other mappers call.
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
	public class EntityTypeMapper : System.MarshalByRefObject
	{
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
        /// Starts at zero each run and belongs to this type alone, so GetNextId returns 1, then 2,
        /// and so on; the value is not saved anywhere.
        /// </summary>
        private static int m_AutonumberId = 0;
        internal static int GetNextId()
        {
            return ++m_AutonumberId;
        }
		#endregion
		
		public EntityTypeMapper()
		{
		}
		
		public EntityTypeData Insert(EntityTypeData data)
        {
			GXIOEntityTypeWrapper.Insert( data);
			return data;
		}
		
		public void Delete(EntityTypeData data)
        {
			GXIOEntityTypeWrapper.Delete( data);
		}
		
		public void Update(EntityTypeData data)
        {
			GXIOEntityTypeWrapper.Update( data);
		}
		
		public bool Validate(EntityTypeData data)
        {
			OutputMessages output = new OutputMessages();
			return Validate(data, output);
		}
		
		public bool Validate(EntityTypeData data, OutputMessages output)
		{
			return true;
		}
		
		public EntityTypeData Get(EntityTypeKey key)
		{
			EntityTypeData eTdata = GXIOEntityTypeWrapper.Get(key);
			return eTdata;
		}
		
		public IEnumerable<EntityTypeData> GetByKB(string kB){
				EntityTypeData entityTypedata = GXIOEntityTypeWrapper.OnReadFirst(kB);
				while (entityTypedata != null) {
					// The position saved before each yield is restored before the next read,
					// keeping the scan in place if the consumer uses the wrapper in between; it
					// ends at the first null.
					GXIOEntityTypeWrapper.GXIOEntityTypeWrapperPosition position = GXIOEntityTypeWrapper.SavePosition(entityTypedata);
					yield return entityTypedata;
					GXIOEntityTypeWrapper.RestorePosition(position);
					entityTypedata = GXIOEntityTypeWrapper.OnReadNext(kB);
				}	
 
            }
	}
}
