/*
 * Wraps a list of KBObject with lookups by EntityKey, Guid and type. The key indexer does a linear
 * Find for the first non-null object whose Key equals the key. Contains, IndexOf and Remove by key
 * all go through that indexer, so each scans the list and acts only on that first match. Keys,
 * Guids and Types walk the list and skip null entries.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common.Collections;
using System.Collections.Generic;
using System;

namespace Jalnora.Architecture.Common.Collections
{
	/// <summary>
	/// Collection of KBObject
	/// </summary>
	public class KBObjectCollection : BaseCollection<KBObject>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="KBObjectCollection"/> class.
		/// </summary>
		public KBObjectCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="KBObjectCollection"/> class.
		/// </summary>
		public KBObjectCollection(IEnumerable<KBObject> collection) : base(collection)
		{
		}

		#endregion

		public KBObject this[EntityKey key]
		{
			get { return Find(kbObject => kbObject != null && kbObject.Key == key); }
		}

		/// <summary>
		/// Built by an iterator, so the sequence reflects the list when it is enumerated, not when
		/// the property is read.
		/// </summary>
		public IEnumerable<EntityKey> Keys => GetAll(kbObject => kbObject.Key);

		public IEnumerable<Guid> Guids => GetAll(kbObject => kbObject.Guid);

		private delegate T Extractor<T>(KBObject kbObject);

		private IEnumerable<T> GetAll<T>(Extractor<T> extractor)
		{
			foreach (KBObject kbObject in this)
			{
				if (kbObject != null)
				{
					yield return extractor(kbObject);
				}
			}
		}

		public bool Contains(EntityKey key)
		{
			return this[key] != null;
		}

        public int IndexOf(EntityKey key)
        {
            KBObject obj = this[key];
            // A found key costs two scans: one by key, then IndexOf for the object's position.
            return obj == null ? -1 : IndexOf(obj);
        }

		public bool Remove(EntityKey key)
		{
			KBObject obj = this[key];
			return obj != null && Remove(obj);
		}

		public bool ContainsType(Guid type)
		{
			return Find(kbObject => kbObject.Type == type) != null;
		}

		public IBaseCollection<Guid> Types
		{
			get
			{
				// Duplicates are dropped by a Contains check before each add. The read-only result
				// is rebuilt on every read.
				BaseCollection<Guid> types = new BaseCollection<Guid>();
				foreach (KBObject kbObject in this)
				{
					if (kbObject != null && !types.Contains(kbObject.Type))
						types.Add(kbObject.Type);
				}
				return types.AsReadOnly();
			}
		}
	}
}
