/*
 * Stores and reads cross-reference records that tie a from-entity to a to-entity inside a UDM
 * model, handing every operation to the static GXIOModelCrossReferenceWrapper. Besides
 * single-record insert, delete and update, it deletes or copies all records of a model, and
 * deletes those of one model joined to one entity on either end. Lookups are lazy iterators that
 * walk the wrapper with a first-read and next-read pair and save and restore its position around
 * each yielded record. Except for the three-key and KB lookups, they drop records whose keys do
 * not match.
 */
using System;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;
using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Layers.Data.CTree.Providers;

namespace Jalnora.Udm.Layers.Data.CTree.Mappers
{
	public class ModelCrossReferenceMapper: System.MarshalByRefObject
	{
		private static CTreeMappers				m_mappers	= new CTreeMappers();
		private static CTreeProviders			m_providers	= new CTreeProviders();

		internal static CTreeMappers			Mappers	{	get { return m_mappers; }	}
		internal static CTreeProviders			Providers	{	get { return m_providers; }	}

		public ModelCrossReferenceMapper()
		{
		}

		#region CRUD implementation
		public ModelCrossReferenceData Insert(ModelCrossReferenceData data)
		{
			GXIOWrapper.GXIOModelCrossReferenceWrapper.Insert(data);
			return data;
		}
		
		public void Delete(ModelCrossReferenceData data)
		{
			GXIOWrapper.GXIOModelCrossReferenceWrapper.Delete(data);
		}
		
		public void DeleteByUdmModel(UdmModelKey udmModel)
		{
			GXIOWrapper.GXIOModelCrossReferenceWrapper.DeleteByUdmModel(udmModel);
		}
		
		/// <summary>
		/// Source and destination keys are passed straight through; the copying itself is done by
		/// the wrapper.
		/// </summary>
		public void CopyByUdmModel(UdmModelKey srcUdmModel, UdmModelKey destUdmModel)
		{
			GXIOWrapper.GXIOModelCrossReferenceWrapper.CopyByUdmModel(srcUdmModel, destUdmModel);
		}
		
		public void DeleteByUdmModel_ToEntity(UdmModelKey udmModel, UdmEntityKey toEntity)
		{
			GXIOWrapper.GXIOModelCrossReferenceWrapper.DeleteByUdmModel_ToEntity(udmModel, toEntity);
		}
		
		public void DeleteByUdmModel_FromEntity(UdmModelKey udmModel, UdmEntityKey fromEntity)
		{
			GXIOWrapper.GXIOModelCrossReferenceWrapper.DeleteByUdmModel_FromEntity(udmModel, fromEntity);
		}
		
		public void Update(ModelCrossReferenceData data)
		{
			GXIOWrapper.GXIOModelCrossReferenceWrapper.Update(data);
		}
		
		/// <summary>
		/// Builds a fresh OutputMessages that is dropped on return, so any messages are lost;
		/// callers who need them use the two-argument overload.
		/// </summary>
		public bool Validate(ModelCrossReferenceData data)
		{
			OutputMessages output = new OutputMessages();
			return Validate(data, output);
		}
		
		/// <summary>
		/// Returns true for every record, including null, and writes nothing to output.
		/// </summary>
		public bool Validate(ModelCrossReferenceData data, OutputMessages output)
		{
			return true;
		}

		public ModelCrossReferenceData Get(ModelCrossReferenceKey key)
		{
			ModelCrossReferenceData rv = GXIOWrapper.GXIOModelCrossReferenceWrapper.Get(key);
			return rv;
		}
		
		public System.Collections.Generic.IEnumerable<ModelCrossReferenceData> GetByUdmModelToEntityFromEntity(UdmModelKey udmModel, UdmEntityKey toEntity, UdmEntityKey fromEntity)
		{
			// The three keys go to both the first-read and each next-read; records are yielded as
			// returned, with no key check here.
			ModelCrossReferenceData rv = GXIOWrapper.GXIOModelCrossReferenceWrapper.OnReadFirst(udmModel ,toEntity ,fromEntity);
			while (rv != null)
			{
				GXIOWrapper.GXIOModelCrossReferenceWrapper.GXIOModelCrossReferenceWrapperPosition position = GXIOWrapper.GXIOModelCrossReferenceWrapper.SavePosition(rv);
				yield return rv;
				GXIOWrapper.GXIOModelCrossReferenceWrapper.RestorePosition(position);
				rv = GXIOWrapper.GXIOModelCrossReferenceWrapper.OnReadNext(udmModel ,toEntity ,fromEntity);
			}
		}

		public System.Collections.Generic.IEnumerable<ModelCrossReferenceData> GetByUdmModel(UdmModelKey udmModel)
		{
			ModelCrossReferenceData rv = GXIOWrapper.GXIOModelCrossReferenceWrapper.OnReadFirstUdmModel(udmModel);
			while (rv != null)
			{
				// Only records of the requested model are yielded; others are skipped, and reading
				// continues until the next-read returns null.
				if (rv.UdmModelKey.Equals(udmModel))
				{
					GXIOWrapper.GXIOModelCrossReferenceWrapper.GXIOModelCrossReferenceWrapperPosition position = GXIOWrapper.GXIOModelCrossReferenceWrapper.SavePosition(rv);
					yield return rv;
					GXIOWrapper.GXIOModelCrossReferenceWrapper.RestorePosition(position);
				}
				rv = GXIOWrapper.GXIOModelCrossReferenceWrapper.OnReadNextUdmModel(udmModel);
			}
		}

		public System.Collections.Generic.IEnumerable<ModelCrossReferenceData> GetByUdmModel_ToEntity(UdmModelKey udmModel, UdmEntityKey toEntity)
		{
			ModelCrossReferenceData rv = GXIOWrapper.GXIOModelCrossReferenceWrapper.OnReadFirstUdmModel_ToEntity(udmModel ,toEntity);
			while (rv != null)
			{
				// Both the model and the to-entity must match: a record of the right model that
				// points to another entity is skipped without stopping the walk.
				if (rv.UdmModelKey.Equals(udmModel) && rv.ToEntityKey.Equals(toEntity))
				{
					GXIOWrapper.GXIOModelCrossReferenceWrapper.GXIOModelCrossReferenceWrapperPosition position = GXIOWrapper.GXIOModelCrossReferenceWrapper.SavePosition(rv);
					yield return rv;
					GXIOWrapper.GXIOModelCrossReferenceWrapper.RestorePosition(position);
				}
				rv = GXIOWrapper.GXIOModelCrossReferenceWrapper.OnReadNextUdmModel_ToEntity(udmModel ,toEntity);
			}
		}

		public System.Collections.Generic.IEnumerable<ModelCrossReferenceData> GetByUdmModel_FromEntity(UdmModelKey udmModel, UdmEntityKey fromEntity)
		{
			ModelCrossReferenceData rv = GXIOWrapper.GXIOModelCrossReferenceWrapper.OnReadFirstUdmModel_FromEntity(udmModel ,fromEntity);
			while (rv != null)
			{
				// Same two-key filter as the to-entity lookup, checked against the from-entity end
				// instead.
				if (rv.UdmModelKey.Equals(udmModel) && rv.FromEntityKey.Equals(fromEntity))
				{
					GXIOWrapper.GXIOModelCrossReferenceWrapper.GXIOModelCrossReferenceWrapperPosition position = GXIOWrapper.GXIOModelCrossReferenceWrapper.SavePosition(rv);
					yield return rv;
					GXIOWrapper.GXIOModelCrossReferenceWrapper.RestorePosition(position);
				}
				rv = GXIOWrapper.GXIOModelCrossReferenceWrapper.OnReadNextUdmModel_FromEntity(udmModel ,fromEntity);
			}
		}

		public System.Collections.Generic.IEnumerable<ModelCrossReferenceData> GetByKB(string kB)
		{
			// The KB string is passed unchanged to both reads, whatever its value.
			ModelCrossReferenceData rv = GXIOWrapper.GXIOModelCrossReferenceWrapper.OnReadFirstKB(kB);
			while (rv != null)
			{
				GXIOWrapper.GXIOModelCrossReferenceWrapper.GXIOModelCrossReferenceWrapperPosition position = GXIOWrapper.GXIOModelCrossReferenceWrapper.SavePosition(rv);
				yield return rv;
				GXIOWrapper.GXIOModelCrossReferenceWrapper.RestorePosition(position);
				rv = GXIOWrapper.GXIOModelCrossReferenceWrapper.OnReadNextKB(kB);
			}
		}

		#endregion
	}
}
