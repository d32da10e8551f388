/*
 * Reads and writes model entity output records through the static GXIOModelEntityOutputWrapper,
 * one method per storage operation with no extra logic around the calls. The two lookups, by model
 * and entity version or by KB, are lazy iterators over the wrapper's first-read and next-read
 * calls. Each saves the wrapper's position before yielding a record and restores it afterward, so
 * the caller's own reads between items do not disturb the walk.
 */
using System;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;
using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Layers.Data.CTree.Providers;

namespace Jalnora.Udm.Layers.Data.CTree.Mappers
{
	public class ModelEntityOutputMapper: System.MarshalByRefObject
	{
		private static CTreeMappers				m_mappers	= new CTreeMappers();
		private static CTreeProviders			m_providers	= new CTreeProviders();

		internal static CTreeMappers			Mappers	{	get { return m_mappers; }	}
		internal static CTreeProviders			Providers	{	get { return m_providers; }	}

		public ModelEntityOutputMapper()
		{
		}

		#region CRUD implementation
		/// <summary>
		/// Returns the argument itself, not a new object.
		/// </summary>
		public ModelEntityOutputData Insert(ModelEntityOutputData data)
		{
			GXIOWrapper.GXIOModelEntityOutputWrapper.Insert(data);
			return data;
		}
		
		public void Delete(ModelEntityOutputData data)
		{
			GXIOWrapper.GXIOModelEntityOutputWrapper.Delete(data);
		}
		
		public void Update(ModelEntityOutputData data)
		{
			GXIOWrapper.GXIOModelEntityOutputWrapper.Update(data);
		}
		
		public bool Validate(ModelEntityOutputData data)
		{
			OutputMessages output = new OutputMessages();
			return Validate(data, output);
		}
		
		/// <summary>
		/// Accepts any record and leaves output untouched.
		/// </summary>
		public bool Validate(ModelEntityOutputData data, OutputMessages output)
		{
			return true;
		}

		public ModelEntityOutputData Get(ModelEntityOutputKey key)
		{
			ModelEntityOutputData rv = GXIOWrapper.GXIOModelEntityOutputWrapper.Get(key);
			return rv;
		}
		
		public System.Collections.Generic.IEnumerable<ModelEntityOutputData> GetByUdmModelEntityVersion(UdmModelKey udmModel, EntityVersionKey entityVersion)
		{
			// Records come back in the wrapper's order and are yielded without a key check; an
			// initial null gives an empty sequence.
			ModelEntityOutputData rv = GXIOWrapper.GXIOModelEntityOutputWrapper.OnReadFirst(udmModel ,entityVersion);
			while (rv != null)
			{
				GXIOWrapper.GXIOModelEntityOutputWrapper.GXIOModelEntityOutputWrapperPosition position = GXIOWrapper.GXIOModelEntityOutputWrapper.SavePosition(rv);
				yield return rv;
				// Must come before OnReadNext, which continues from the wrapper's current
				// position.
				GXIOWrapper.GXIOModelEntityOutputWrapper.RestorePosition(position);
				rv = GXIOWrapper.GXIOModelEntityOutputWrapper.OnReadNext(udmModel ,entityVersion);
			}
		}

		public System.Collections.Generic.IEnumerable<ModelEntityOutputData> GetByKB(string kB)
		{
			ModelEntityOutputData rv = GXIOWrapper.GXIOModelEntityOutputWrapper.OnReadFirstKB(kB);
			while (rv != null)
			{
				GXIOWrapper.GXIOModelEntityOutputWrapper.GXIOModelEntityOutputWrapperPosition position = GXIOWrapper.GXIOModelEntityOutputWrapper.SavePosition(rv);
				yield return rv;
				GXIOWrapper.GXIOModelEntityOutputWrapper.RestorePosition(position);
				rv = GXIOWrapper.GXIOModelEntityOutputWrapper.OnReadNextKB(kB);
			}
		}

		#endregion
	}
}
