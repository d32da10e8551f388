/*
 * Exposes create, read, update and delete for entity-version composition records by passing each
 * call straight to the static GXIOEntityVersionCompositionWrapper, which holds the read position.
 * Single reads go through Get with a key. The GetBy methods are lazy iterators: each calls a
 * first-read, then a next-read, until the wrapper returns null, saving the wrapper's position
 * before each yielded record and restoring it before the next read. The one-argument Validate
 * calls the two-argument one, which accepts any input.
 */
using System;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;
using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Layers.Data.CTree.Providers;

namespace Jalnora.Udm.Layers.Data.CTree.Mappers
{
	/// <summary>
	/// Derives from MarshalByRefObject, so an instance used from another application domain is
	/// reached through a proxy rather than copied.
	/// </summary>
	public class EntityVersionCompositionMapper: System.MarshalByRefObject
	{
		/// <summary>
		/// Static, so it is created once when the type initializes and shared by every mapper
		/// object; the internal properties below expose it to the assembly.
		/// </summary>
		private static CTreeMappers				m_mappers	= new CTreeMappers();
		private static CTreeProviders			m_providers	= new CTreeProviders();

		internal static CTreeMappers			Mappers	{	get { return m_mappers; }	}
		internal static CTreeProviders			Providers	{	get { return m_providers; }	}

		public EntityVersionCompositionMapper()
		{
		}

		#region CRUD implementation
		/// <summary>
		/// Returns the same instance it was given after the wrapper stores it, so the caller sees
		/// any change the wrapper made to it.
		/// </summary>
		public EntityVersionCompositionData Insert(EntityVersionCompositionData data)
		{
			GXIOWrapper.GXIOEntityVersionCompositionWrapper.Insert(data);
			return data;
		}
		
		public void Delete(EntityVersionCompositionData data)
		{
			GXIOWrapper.GXIOEntityVersionCompositionWrapper.Delete(data);
		}
		
		public void Update(EntityVersionCompositionData data)
		{
			GXIOWrapper.GXIOEntityVersionCompositionWrapper.Update(data);
		}
		
		public bool Validate(EntityVersionCompositionData data)
		{
			OutputMessages output = new OutputMessages();
			return Validate(data, output);
		}
		
		public bool Validate(EntityVersionCompositionData data, OutputMessages output)
		{
			return true;
		}

		public EntityVersionCompositionData Get(EntityVersionCompositionKey key)
		{
			EntityVersionCompositionData rv = GXIOWrapper.GXIOEntityVersionCompositionWrapper.Get(key);
			return rv;
		}
		
		public System.Collections.Generic.IEnumerable<EntityVersionCompositionData> GetByComponentEntityVersion(EntityVersionKey componentEntityVersion)
		{
			// Nothing runs until the caller first enumerates; if this first read returns null, the
			// sequence is empty.
			EntityVersionCompositionData rv = GXIOWrapper.GXIOEntityVersionCompositionWrapper.OnReadFirst(componentEntityVersion);
			while (rv != null)
			{
				// Saved before yielding and restored after, so reads the caller makes on the same
				// wrapper while handling rv do not move the point from which OnReadNext continues.
				GXIOWrapper.GXIOEntityVersionCompositionWrapper.GXIOEntityVersionCompositionWrapperPosition position = GXIOWrapper.GXIOEntityVersionCompositionWrapper.SavePosition(rv);
				yield return rv;
				GXIOWrapper.GXIOEntityVersionCompositionWrapper.RestorePosition(position);
				rv = GXIOWrapper.GXIOEntityVersionCompositionWrapper.OnReadNext(componentEntityVersion);
			}
		}

		public System.Collections.Generic.IEnumerable<EntityVersionCompositionData> GetByCompoundEntityVersion(EntityVersionKey compoundEntityVersion)
		{
			EntityVersionCompositionData rv = GXIOWrapper.GXIOEntityVersionCompositionWrapper.OnReadFirstCompoundEntityVersion(compoundEntityVersion);
			while (rv != null)
			{
				// Records whose compound key is null or different are skipped rather than ending
				// the loop; reading goes on until the next-read returns null.
				if (rv.CompoundEntityVersionKey != null && rv.CompoundEntityVersionKey.Equals(compoundEntityVersion))
				{
					GXIOWrapper.GXIOEntityVersionCompositionWrapper.GXIOEntityVersionCompositionWrapperPosition position = GXIOWrapper.GXIOEntityVersionCompositionWrapper.SavePosition(rv);
					yield return rv;
					GXIOWrapper.GXIOEntityVersionCompositionWrapper.RestorePosition(position);
				}
				rv = GXIOWrapper.GXIOEntityVersionCompositionWrapper.OnReadNextCompoundEntityVersion(compoundEntityVersion);
			}
		}

		public System.Collections.Generic.IEnumerable<EntityVersionCompositionData> GetByKB(string kB)
		{
			EntityVersionCompositionData rv = GXIOWrapper.GXIOEntityVersionCompositionWrapper.OnReadFirstKB(kB);
			while (rv != null)
			{
				GXIOWrapper.GXIOEntityVersionCompositionWrapper.GXIOEntityVersionCompositionWrapperPosition position = GXIOWrapper.GXIOEntityVersionCompositionWrapper.SavePosition(rv);
				yield return rv;
				GXIOWrapper.GXIOEntityVersionCompositionWrapper.RestorePosition(position);
				rv = GXIOWrapper.GXIOEntityVersionCompositionWrapper.OnReadNextKB(kB);
			}
		}

		#endregion
	}
}
