/*
 * Implements IKBObjectCache with empty members: every Get returns null and every Store, Delete,
 * Invalidate, Clear and UpdateTypeName call returns without doing anything, so a caller using it
 * always sees a cache miss.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Cache
{
	/// <summary>
	/// A Skeleton implementation of IKBObjectCache
	/// </summary>
	internal class RecentlyAccessedObjectCache : IKBObjectCache
	{
		private readonly int m_maxItems;

		public RecentlyAccessedObjectCache( int maxItems )
		{
			m_maxItems = maxItems;
		}

		public void Clear()
		{
		}

		public void Delete( KBObject obj )
		{
		}

		public KBObject Get( KBModel model, Guid type, int id )
		{
			return null;
		}

		/// <summary>
		/// Returns null rather than an empty sequence, so a caller must check for null before
		/// enumerating the keys.
		/// </summary>
		public IEnumerable<EntityKey> Get( KBModel model, string @namespace, Guid? type, string name )
		{
			return null;
		}

		public KBObject Get( KBModel model, Guid guid )
		{
			return null;
		}

		public void Invalidate( KBObject obj )
		{
		}

		public void Store( KBObject obj )
		{
		}

		public void Store( KBModel model, string @namespace, Guid? type, string name, IEnumerable<EntityKey> keys )
		{
		}

		public void UpdateTypeName(KBModel model, EntityKey objKey, string name)
		{
		}
	}
}
