/*
 * Describes one object to commit: its history, its Guid, the references to and from it, its
 * name/value dependencies and the conflict handling for the update. History and ConflictMode are
 * readonly and the rest have private setters, so the item is fixed after construction. Equality
 * and hashing use only ObjectGuid, so sets and dictionaries treat items for the same object as
 * one.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Architecture.Common.Services.TeamDev
{
	public class TeamDevCommitItem
	{
		private readonly KBObjectHistory _History;
		private Guid _ObjectGuid;
		private List<EntityReference> _ReferencesFrom;
		private List<EntityReference> _ReferencesTo;
		private List<KeyValuePair<string, string>> _Dependencies;
		private readonly UpdateConflict _ConflictMode;

		public KBObjectHistory History
		{
			get { return _History; }
		}

		public Guid ObjectGuid
		{
			get { return _ObjectGuid; }
			private set { _ObjectGuid = value; }
		}

		public List<EntityReference> ReferencesFrom
		{
			get { return _ReferencesFrom; }
			private set { _ReferencesFrom = value; }
		}

		public List<EntityReference> ReferencesTo
		{
			get { return _ReferencesTo; }
			private set { _ReferencesTo = value; }
		}

		public List<KeyValuePair<string, string>> Dependencies
		{
			get { return _Dependencies; }
			private set { _Dependencies = value; }
		}

		public UpdateConflict ConflictMode
		{
			get { return _ConflictMode; }
		}

		/// <summary>
		/// Starts with empty reference lists; Dependencies is left null.
		/// </summary>
		public TeamDevCommitItem(KBObjectHistory history, Guid objectGUID, UpdateConflict conflictMode)
		{
			_History = history;
			ObjectGuid = objectGUID;
			ReferencesFrom = new List<EntityReference>();
			ReferencesTo = new List<EntityReference>();
			_ConflictMode = conflictMode;
		}

		/// <summary>
		/// Null reference lists are replaced by empty ones, and Dependencies starts as an empty
		/// list.
		/// </summary>
		public TeamDevCommitItem(KBObjectHistory history, Guid objectGUID, List<EntityReference> isReferencedBy, List<EntityReference> referencesTo, UpdateConflict conflictMode)
		{
			_History = history;
			ObjectGuid = objectGUID;
			ReferencesFrom = isReferencedBy ?? new List<EntityReference>();
			ReferencesTo = referencesTo ?? new List<EntityReference>();
			_ConflictMode = conflictMode;
			Dependencies = new List<KeyValuePair<string, string>>();
		}

		/// <summary>
		/// The reference lists get the same null handling, but dependencies is stored as passed, so
		/// a null argument leaves Dependencies null.
		/// </summary>
		public TeamDevCommitItem(KBObjectHistory history, Guid objectGUID, List<EntityReference> isReferencedBy, List<EntityReference> referencesTo, List<KeyValuePair<string, string>> dependencies, UpdateConflict conflictMode)
		{
			_History = history;
			ObjectGuid = objectGUID;
			ReferencesFrom = isReferencedBy ?? new List<EntityReference>();
			ReferencesTo = referencesTo ?? new List<EntityReference>();
			_Dependencies = dependencies;
			_ConflictMode = conflictMode;
		}

		/// <summary>
		/// Two items with the same ObjectGuid but different History or ConflictMode compare equal;
		/// null or any other type gives false.
		/// </summary>
		public override bool Equals(object item)
		{
			TeamDevCommitItem other = item as TeamDevCommitItem;
			return (other != null && ObjectGuid == other.ObjectGuid);
		}

		/// <summary>
		/// Hashes only ObjectGuid to match Equals, so equal items always share a hash code.
		/// </summary>
		public override int GetHashCode()
		{
			return ObjectGuid.GetHashCode();
		}
	}
}
