/*
 * Forwards model record storage to the static GXIOUdmModelWrapper and issues model ids from an
 * in-memory counter. GetByKB walks the wrapper's plain first and next reads lazily, restoring the
 * wrapper position after each yielded record.
 */
using System;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;
using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Layers.Data.CTree.Providers;

namespace Jalnora.Udm.Layers.Data.CTree.Mappers
{
	public class UdmModelMapper: System.MarshalByRefObject
	{
		private static CTreeMappers				m_mappers	= new CTreeMappers();
		private static CTreeProviders			m_providers	= new CTreeProviders();
		/// <summary>
		/// Starts at 0 and lives only in this static field, so ids restart when the type is loaded
		/// again and are not read from storage.
		/// </summary>
		private static int						m_AutonumberId	= 0;

		internal static CTreeMappers			Mappers	{	get { return m_mappers; }	}
		internal static CTreeProviders			Providers	{	get { return m_providers; }	}

		#region Key generators
		internal static int GetNextId()
		{
			// Pre-increment means the first call returns 1, the second 2, and so on.
			return ++m_AutonumberId;
		}

		#endregion
		public UdmModelMapper()
		{
		}

		#region CRUD implementation
		public UdmModelData Insert(UdmModelData data)
		{
			GXIOWrapper.GXIOUdmModelWrapper.Insert(data);
			return data;
		}
		
		public void Delete(UdmModelData data)
		{
			GXIOWrapper.GXIOUdmModelWrapper.Delete(data);
		}
		
		public void Update(UdmModelData data)
		{
			GXIOWrapper.GXIOUdmModelWrapper.Update(data);
		}
		
		public bool Validate(UdmModelData data)
		{
			OutputMessages output = new OutputMessages();
			return Validate(data, output);
		}
		
		public bool Validate(UdmModelData data, OutputMessages output)
		{
			return true;
		}

		public UdmModelData Get(UdmModelKey key)
		{
			UdmModelData rv = GXIOWrapper.GXIOUdmModelWrapper.Get(key);
			return rv;
		}
		
		public System.Collections.Generic.IEnumerable<UdmModelData> GetByKB(string kB)
		{
			// Unlike the other mappers' KB lookups, this uses the unsuffixed OnReadFirst and
			// OnReadNext with the KB string.
			UdmModelData rv = GXIOWrapper.GXIOUdmModelWrapper.OnReadFirst(kB);
			while (rv != null)
			{
				GXIOWrapper.GXIOUdmModelWrapper.GXIOUdmModelWrapperPosition position = GXIOWrapper.GXIOUdmModelWrapper.SavePosition(rv);
				yield return rv;
				GXIOWrapper.GXIOUdmModelWrapper.RestorePosition(position);
				rv = GXIOWrapper.GXIOUdmModelWrapper.OnReadNext(kB);
			}
		}

		#endregion
	}
}
