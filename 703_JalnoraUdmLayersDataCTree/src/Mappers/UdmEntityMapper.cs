/*
 * Provides the storage calls for UDM entity records, each forwarded to the static
 * GXIOUdmEntityWrapper. It also offers a key generator and a lazy listing by KB that saves and
 * restores the wrapper position around each yielded record.
 */
using System;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;
using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Layers.Data.CTree.Providers;

namespace Jalnora.Udm.Layers.Data.CTree.Mappers
{
	public class UdmEntityMapper: System.MarshalByRefObject
	{
		private static CTreeMappers				m_mappers	= new CTreeMappers();
		private static CTreeProviders			m_providers	= new CTreeProviders();

		internal static CTreeMappers			Mappers	{	get { return m_mappers; }	}
		internal static CTreeProviders			Providers	{	get { return m_providers; }	}

		#region Key generators
		/// <summary>
		/// The next id comes from the wrapper, which receives the given key; nothing is counted in
		/// this class, unlike the counter in UdmModelMapper.
		/// </summary>
		internal static int GetNextId(UdmEntityKey key)
		{
			return GXIOWrapper.GXIOUdmEntityWrapper.GetNextId(key);
		}

		#endregion
		public UdmEntityMapper()
		{
		}

		#region CRUD implementation
		public UdmEntityData Insert(UdmEntityData data)
		{
			GXIOWrapper.GXIOUdmEntityWrapper.Insert(data);
			return data;
		}
		
		public void Delete(UdmEntityData data)
		{
			GXIOWrapper.GXIOUdmEntityWrapper.Delete(data);
		}
		
		public void Update(UdmEntityData data)
		{
			GXIOWrapper.GXIOUdmEntityWrapper.Update(data);
		}
		
		public bool Validate(UdmEntityData data)
		{
			OutputMessages output = new OutputMessages();
			return Validate(data, output);
		}
		
		public bool Validate(UdmEntityData data, OutputMessages output)
		{
			// Every record passes, and output gets no entries.
			return true;
		}

		public UdmEntityData Get(UdmEntityKey key)
		{
			UdmEntityData rv = GXIOWrapper.GXIOUdmEntityWrapper.Get(key);
			return rv;
		}
		
		public System.Collections.Generic.IEnumerable<UdmEntityData> GetByKB(string kB)
		{
			// If no record exists for the KB, this returns null and the enumeration ends empty;
			// otherwise next-reads continue until one returns null.
			UdmEntityData rv = GXIOWrapper.GXIOUdmEntityWrapper.OnReadFirstKB(kB);
			while (rv != null)
			{
				GXIOWrapper.GXIOUdmEntityWrapper.GXIOUdmEntityWrapperPosition position = GXIOWrapper.GXIOUdmEntityWrapper.SavePosition(rv);
				yield return rv;
				GXIOWrapper.GXIOUdmEntityWrapper.RestorePosition(position);
				rv = GXIOWrapper.GXIOUdmEntityWrapper.OnReadNextKB(kB);
			}
		}

		#endregion
	}
}
