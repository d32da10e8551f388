/*
 * Persists links between a model entity and a table row, identified by table id and primary-key
 * string, through the static GXIOModelEntityToTableWrapper. Whole-model delete and copy, and
 * delete by model plus entity, are each a single wrapper call. Lookups by model and entity, by
 * model, table id and key, or by KB are lazy iterators over the wrapper's first-read and next-read
 * calls. The wrapper's position is saved before and restored after each yielded record, and none
 * of these lookups filter what they receive.
 */
using System;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;
using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Layers.Data.CTree.Providers;

namespace Jalnora.Udm.Layers.Data.CTree.Mappers
{
	public class ModelEntityToTableMapper: System.MarshalByRefObject
	{
		private static CTreeMappers				m_mappers	= new CTreeMappers();
		private static CTreeProviders			m_providers	= new CTreeProviders();

		internal static CTreeMappers			Mappers	{	get { return m_mappers; }	}
		internal static CTreeProviders			Providers	{	get { return m_providers; }	}

		public ModelEntityToTableMapper()
		{
		}

		#region CRUD implementation
		public ModelEntityToTableData Insert(ModelEntityToTableData data)
		{
			GXIOWrapper.GXIOModelEntityToTableWrapper.Insert(data);
			return data;
		}
		
		public void Delete(ModelEntityToTableData data)
		{
			GXIOWrapper.GXIOModelEntityToTableWrapper.Delete(data);
		}
		
		public void DeleteByUdmModel(UdmModelKey udmModel)
		{
			GXIOWrapper.GXIOModelEntityToTableWrapper.DeleteByUdmModel(udmModel);
		}
		
		/// <summary>
		/// Both keys pass straight to the wrapper, which does the copy; nothing here checks whether
		/// they differ.
		/// </summary>
		public void CopyByUdmModel(UdmModelKey srcUdmModel, UdmModelKey destUdmModel)
		{
			GXIOWrapper.GXIOModelEntityToTableWrapper.CopyByUdmModel(srcUdmModel, destUdmModel);
		}
		
		/// <summary>
		/// Narrower than DeleteByUdmModel: the wrapper receives the entity key as well as the model
		/// key.
		/// </summary>
		public void DeleteByUdmModel_UdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
		{
			GXIOWrapper.GXIOModelEntityToTableWrapper.DeleteByUdmModel_UdmEntity(udmModel, udmEntity);
		}
		
		public void Update(ModelEntityToTableData data)
		{
			GXIOWrapper.GXIOModelEntityToTableWrapper.Update(data);
		}
		
		/// <summary>
		/// This overload discards its message list; pass an OutputMessages to the other overload to
		/// keep it.
		/// </summary>
		public bool Validate(ModelEntityToTableData data)
		{
			OutputMessages output = new OutputMessages();
			return Validate(data, output);
		}
		
		public bool Validate(ModelEntityToTableData data, OutputMessages output)
		{
			return true;
		}

		public ModelEntityToTableData Get(ModelEntityToTableKey key)
		{
			ModelEntityToTableData rv = GXIOWrapper.GXIOModelEntityToTableWrapper.Get(key);
			return rv;
		}
		
		public System.Collections.Generic.IEnumerable<ModelEntityToTableData> GetByUdmModelUdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
		{
			ModelEntityToTableData rv = GXIOWrapper.GXIOModelEntityToTableWrapper.OnReadFirst(udmModel ,udmEntity);
			while (rv != null)
			{
				GXIOWrapper.GXIOModelEntityToTableWrapper.GXIOModelEntityToTableWrapperPosition position = GXIOWrapper.GXIOModelEntityToTableWrapper.SavePosition(rv);
				yield return rv;
				GXIOWrapper.GXIOModelEntityToTableWrapper.RestorePosition(position);
				rv = GXIOWrapper.GXIOModelEntityToTableWrapper.OnReadNext(udmModel ,udmEntity);
			}
		}

		/// <summary>
		/// The same three values are given to the first-read and to every next-read; whatever the
		/// wrapper returns is yielded unfiltered.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ModelEntityToTableData> GetByUdmModel_TableId_TablePK(UdmModelKey udmModel, int tableId, string tablePK)
		{
			ModelEntityToTableData rv = GXIOWrapper.GXIOModelEntityToTableWrapper.OnReadFirstUdmModel_TableId_TablePK(udmModel ,tableId ,tablePK);
			while (rv != null)
			{
				// Saving before yield and restoring after lets the caller run other reads on this
				// wrapper between items without losing its place.
				GXIOWrapper.GXIOModelEntityToTableWrapper.GXIOModelEntityToTableWrapperPosition position = GXIOWrapper.GXIOModelEntityToTableWrapper.SavePosition(rv);
				yield return rv;
				GXIOWrapper.GXIOModelEntityToTableWrapper.RestorePosition(position);
				rv = GXIOWrapper.GXIOModelEntityToTableWrapper.OnReadNextUdmModel_TableId_TablePK(udmModel ,tableId ,tablePK);
			}
		}

		public System.Collections.Generic.IEnumerable<ModelEntityToTableData> GetByKB(string kB)
		{
			ModelEntityToTableData rv = GXIOWrapper.GXIOModelEntityToTableWrapper.OnReadFirstKB(kB);
			while (rv != null)
			{
				GXIOWrapper.GXIOModelEntityToTableWrapper.GXIOModelEntityToTableWrapperPosition position = GXIOWrapper.GXIOModelEntityToTableWrapper.SavePosition(rv);
				yield return rv;
				GXIOWrapper.GXIOModelEntityToTableWrapper.RestorePosition(position);
				rv = GXIOWrapper.GXIOModelEntityToTableWrapper.OnReadNextKB(kB);
			}
		}

		#endregion
	}
}
