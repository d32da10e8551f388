/*
 * Holds KBObject items in list order and adds lookups by EntityKey, plus lazy projections of their
 * keys, Guids and type ids. Every key-based member scans linearly. The indexer returns the first
 * match or null, and IndexOf returns the first matching position or -1. Contains and Remove build
 * on IndexOf, so Remove deletes only the first match.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Collections
{
	public class KBObjectCollection : BaseCollection<KBObject>
	{
		public KBObjectCollection()
		{
		}

		/// <summary>
		/// The source is copied into a new list first, so later changes to the source sequence do
		/// not reach this collection.
		/// </summary>
		public KBObjectCollection(IEnumerable<KBObject> collection) :
			base(new List<KBObject>(collection))
		{
		}

		public KBObject this[EntityKey key]
		{
			get
			{
				return this.FirstOrDefault(x => x.Key == key);
			}
		}

		public IEnumerable<EntityKey> Keys
		{
			get
			{
				return Select(x => x.Key);
			}
		}

		public IEnumerable<Guid> Guids
		{
			get
			{
				return Select(x => x.Guid);
			}
		}

		/// <summary>
		/// Deferred: the projection runs only as the caller enumerates, so it reflects the contents
		/// at that moment.
		/// </summary>
		IEnumerable<T> Select<T>(Func<KBObject, T> c)
		{
			foreach (KBObject kbObject in this)
				yield return c(kbObject);
		}

		public bool Contains(EntityKey key)
		{
			return IndexOf(key) >= 0;
		}

		public int IndexOf(EntityKey key)
		{
			for (int i = 0; i < Count; ++i)
			{
				KBObject kbObject = this[i];
				if (kbObject.Key == key)
					return i;
			}
			return -1;
		}

		public bool Remove(EntityKey key)
		{
			int index = IndexOf(key);
			if (index == -1)
				return false;

			RemoveAt(index);
			return true;
		}

		public bool ContainsType(Guid type)
		{
			return this.Any(kbObject => kbObject.TypeDescriptor != null && kbObject.TypeDescriptor.Id == type);
		}

		public IBaseCollection<Guid> Types
		{
			get
			{
				// Objects without a TypeDescriptor contribute Guid.Empty, and Distinct keeps each
				// id once, so two untyped objects and one typed object yield two entries.
				return new BaseCollection<Guid>(Select(kbObject => kbObject.TypeDescriptor != null ? kbObject.TypeDescriptor.Id : Guid.Empty).Distinct());
			}
		}
	}
}
