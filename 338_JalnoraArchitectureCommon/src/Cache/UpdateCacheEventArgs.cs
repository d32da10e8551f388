/*
 * Collects the entity keys touched by one cache update into added, removed and updated lists, and
 * records whether the update is incremental or full. Include files each history entry by its
 * operation, and the other members read the three lists.
 */
using System;
using Jalnora.Common.Collections;
using Jalnora.Udm.Framework;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Architecture.Common.Cache
{
	public class UpdateCacheEventArgs : EventArgs
	{
		public enum UpdateType
		{
			Incremental,
			Full,
			/// <summary>Another name the tool windows give an incremental update.</summary>
			Updated = Incremental,
			/// <summary>Another name the attributes window gives an incremental update.</summary>
			Changed = Incremental
		}

		readonly BaseCollection<EntityKey> added;
		readonly BaseCollection<EntityKey> removed;
		readonly BaseCollection<EntityKey> updated;
		readonly UpdateType type;

		internal UpdateCacheEventArgs(UpdateType type)
		{
			this.added = new BaseCollection<EntityKey>();
			this.removed = new BaseCollection<EntityKey>();
			this.updated = new BaseCollection<EntityKey>();
			this.type = type;
		}

		public IList<EntityKey> Added { get { return this.added; } }
		public IList<EntityKey> Removed { get { return this.removed; } }
		public IList<EntityKey> Updated { get { return this.updated; } }

		/// <summary>
		/// Yields the added keys, then the updated keys. Removed keys are left out, and a key in
		/// both lists is yielded twice.
		/// </summary>
		public IEnumerable<EntityKey> All
		{
			get
			{
				foreach (EntityKey key in this.Added)
					yield return key;

				foreach (EntityKey key in this.Updated)
					yield return key;
			}
		}

		public UpdateType Type { get { return this.type; } }

		/// <summary>
		/// Keys are appended without a duplicate check. Operations other than these three are
		/// ignored.
		/// </summary>
		internal void Include(EntityHistory historyEntry)
		{
			switch (historyEntry.Operation)
			{
				case Jalnora.Common.Mode.Insert:
					this.added.Add(historyEntry.Key);
					break;

				case Jalnora.Common.Mode.Deleted:
					this.removed.Add(historyEntry.Key);
					break;

				case Jalnora.Common.Mode.Modified:
					this.updated.Add(historyEntry.Key);
					break;
			}
		}

		public bool Contains(EntityKey key)
		{
			return this.Added.Contains(key) ||
				   this.Removed.Contains(key) ||
				   this.Updated.Contains(key);
		}

		/// <summary>
		/// Returns false when all three lists are empty.
		/// </summary>
		public bool ContainsType(Guid type)
		{
			return this.Added.Any(key => key.Type == type) ||
				   this.Removed.Any(key => key.Type == type) ||
				   this.Updated.Any(key => key.Type == type);
		}
	}
}
