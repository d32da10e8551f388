/*
 * Records, for each entity key, whether an object deploys online or offline or inherits that
 * setting, and merges repeated records for one key. DeployObjectMetadata works out its flags once,
 * at construction, from the stored network-connectivity value. MetadataCollection keeps one entry
 * per key in a dictionary. Adding a key again ORs Online and Offline into the first entry. Callers
 * then ask whether any entry is online or offline.
 */
using System;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace EldeRen.Deploy.MSBuild.Tasks
{
	class DeployObjectMetadata : IEquatable<DeployObjectMetadata>
	{
		/// <summary>
		/// Inherit is left out of equality, so two records differing only in Inherit compare equal.
		/// </summary>
		public bool Equals(DeployObjectMetadata other)
		{
			if (other == null) return false;
			return other.Key == this.Key && other.Online == this.Online && other.Offline == this.Offline;
		}

		public DeployObjectMetadata(EntityKey key, StoredValuesCache valuesCache)
		{
			this.Key = key;
			// "idOnline" sets only Online and "idOffline" sets only Offline. Any other value,
			// including "idInherit", is treated as inherited, and Online starts true for web
			// panels and workflow diagrams.
			switch (valuesCache.NetworkConnectivity(key))
			{
				case "idOnline":
					this.Online = true;
					break;
				case "idOffline":
					this.Offline = true;
					break;
				case "idInherit":
				default:
					this.Inherit = true;
					this.Online = IsWebObject(key);
					break;
			}

			// Only inherited objects that are not web panels or workflow diagrams reach here. Such
			// an object is online just when the cache marks it as main, and otherwise has neither
			// flag.
			if (this.Inherit && !this.Offline && !this.Online)
			{
				this.Online = valuesCache.IsMain(key);
			}
		}

		public EntityKey Key { get; set; }
		public bool Online { get; set; }
		public bool Offline { get; set; }
		public bool Inherit { get; set; }


		static bool IsWebObject(EntityKey key)
		{
			return (key.Type == ObjClass.WebPanel || key.Type == ObjClass.WorkflowDiagram);
		}


		/// <summary>
		/// Hashing only Key agrees with Equals, because equal records always share a key; a null
		/// key hashes to 0.
		/// </summary>
		public override int GetHashCode()
		{
			if (Key != null)
			{
				return Key.GetHashCode();
			}
			return 0;
		}


		public override bool Equals(object obj)
		{
			DeployObjectMetadata other = obj as DeployObjectMetadata;
			return other != null && this.Equals(other);
		}
	}

	internal class MetadataCollection : IEnumerable<DeployObjectMetadata>
	{
		private readonly Dictionary<EntityKey, DeployObjectMetadata> m_InternalCollection;

		public MetadataCollection()
		{
			m_InternalCollection = new Dictionary<EntityKey, DeployObjectMetadata>(500);
		}

		/// <summary>
		/// The first record for a key is stored as is. A later one only adds flags, so Online true
		/// plus Offline true leaves one entry with both set, and its Inherit never changes.
		/// </summary>
		public void Add(DeployObjectMetadata objectMetadata)
		{
			DeployObjectMetadata auxObjMetadata = GetByKey(objectMetadata.Key);
			if (auxObjMetadata == null)
			{
				m_InternalCollection[objectMetadata.Key] = objectMetadata;
			}
			else
			{
				auxObjMetadata.Online |= objectMetadata.Online;
				auxObjMetadata.Offline |= objectMetadata.Offline;
			}
		}

		public bool ContainsAnyOnline()
		{
			foreach (DeployObjectMetadata metadata in this)
			{
				if (metadata.Online)
					return true;
			}

			return false;
		}

		public bool ContainsAnyOffline()
		{
			foreach (DeployObjectMetadata metadata in this)
			{
				if (metadata.Offline)
					return true;
			}

			return false;
		}

		/// <summary>
		/// True only when the stored entry for the key has the same Online and Offline flags, not
		/// merely the same key.
		/// </summary>
		public bool Contains(DeployObjectMetadata objectMetadata)
		{
			DeployObjectMetadata auxObjMetadata;
			m_InternalCollection.TryGetValue(objectMetadata.Key, out auxObjMetadata);
			return (auxObjMetadata != null && objectMetadata.Equals(auxObjMetadata));
		}

		public DeployObjectMetadata GetByKey(EntityKey key)
		{
			DeployObjectMetadata auxObjMetadata;
			m_InternalCollection.TryGetValue(key, out auxObjMetadata);
			return auxObjMetadata;
		}

		public DeployObjectMetadata GetByKBObject(KBObject obj)
		{
			return GetByKey(obj.Key);
		}

		/// <summary>
		/// Enumeration order is the dictionary's, so it is not guaranteed to match the order
		/// entries were added.
		/// </summary>
		public IEnumerator<DeployObjectMetadata> GetEnumerator()
		{
			return m_InternalCollection.Values.GetEnumerator();
		}

		System.Collections.IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
}
