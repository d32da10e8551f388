/*
 * Forwards ModelEntityVersion records to GXIOModelEntityVersionWrapper for insert, update, delete,
 * read by key and a lazy store scan. It adds two model-wide operations: delete by model key, and
 * copy from a source model key to a destination one. No method checks its input before the wrapper
 * call.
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
	public class ModelEntityVersionMapper : System.MarshalByRefObject
	{
		/// <summary>
		/// Static and shared by every instance of this mapper.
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

		public ModelEntityVersionMapper()
		{
		}
		
		public ModelEntityVersionData Insert(ModelEntityVersionData data)
        {
			GXIOModelEntityVersionWrapper.Insert( data);
			return data;
		}
		
		public void Delete(ModelEntityVersionData data)
        {
			GXIOModelEntityVersionWrapper.Delete( data);
		}
		
		public void DeleteByUdmModel(UdmModelKey udmModel)
        {
			GXIOModelEntityVersionWrapper.DeleteByUdmModel(udmModel);
		}
		/// <summary>
		/// Arguments go source first, then destination; swapping them copies in the opposite
		/// direction.
		/// </summary>
		public void CopyByUdmModel(UdmModelKey srcUdmModel, UdmModelKey destUdmModel)
        {
			GXIOModelEntityVersionWrapper.CopyByUdmModel(srcUdmModel, destUdmModel);
		}
		
		public void Update(ModelEntityVersionData data)
        {
		    GXIOModelEntityVersionWrapper.Update( data);

		}
		
		public bool Validate(ModelEntityVersionData data)
        {
			OutputMessages output = new OutputMessages();
			return Validate(data, output);
		}
		
		/// <summary>
		/// Always true; output is left untouched.
		/// </summary>
		public bool Validate(ModelEntityVersionData data, OutputMessages output)
		{
			return true;
		}
		
		public ModelEntityVersionData Get(ModelEntityVersionKey key)
		{
			ModelEntityVersionData meVdata = GXIOModelEntityVersionWrapper.Get(key);
			return meVdata;
		}
		
		/// <summary>
		/// Lazy: the first wrapper read happens on the first MoveNext. Saving and restoring the
		/// position around each yield lets the consumer use the wrapper between items without
		/// breaking the scan, which ends when a read returns null.
		/// </summary>
		public IEnumerable<ModelEntityVersionData> GetByKB(string kB){
				ModelEntityVersionData modelEntityVersiondata = GXIOModelEntityVersionWrapper.OnReadFirstKB(kB);
				while (modelEntityVersiondata != null) {
					GXIOModelEntityVersionWrapper.GXIOModelEntityVersionWrapperPosition position = GXIOModelEntityVersionWrapper.SavePosition(modelEntityVersiondata);
					yield return modelEntityVersiondata;
					GXIOModelEntityVersionWrapper.RestorePosition(position);
					modelEntityVersiondata = GXIOModelEntityVersionWrapper.OnReadNextKB(kB);
				}	
 
            }
	}
}
