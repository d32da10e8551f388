/*
 * Holds one changed object received from team development: its identity, type, name, description,
 * mode and modification time, plus incoming references, outgoing references and name/value
 * dependencies. Both constructors assign every property they take, and private setters keep those
 * assignments fixed afterwards, though the lists themselves stay mutable. TeamDevMergeItem and
 * TeamDevUpdateItem derive from it.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common;

namespace Jalnora.Architecture.Common.Services.TeamDev
{
	public class ReceiveChangesBaseItem
	{
		private Guid _ObjectGuid;
		private Guid _Type;
		private string _Name;
		private string _Description;
		private Mode _Mode;
		private DateTime _ModifiedOn;
		private List<Guid> _ReferencesFrom;
		private List<Guid> _ReferencesTo;
		private List<KeyValuePair<string, string>> _Dependencies;

		/// <summary>
		/// Starts both reference lists empty; Dependencies is not assigned here and stays null.
		/// </summary>
		public ReceiveChangesBaseItem(Guid objectGuid, Guid type, string name, string description, Mode mode, DateTime modifiedOn)
		{
			ObjectGuid = objectGuid;
			Type = type;
			Name = name;
			Description = description;
			Mode = mode;
			ModifiedOn = modifiedOn;
			IsReferencedBy = new List<Guid>();
			ReferencesTo = new List<Guid>();
		}

		/// <summary>
		/// Stores the given list instances as passed, with no copy or null check, so the caller and
		/// this item share them and a null argument leaves that property null.
		/// </summary>
		public ReceiveChangesBaseItem(Guid objectGuid, Guid type, string name, string description, Mode mode, DateTime modifiedOn, List<Guid> objectReferencesFrom, List<Guid> objectReferencesTo, List<KeyValuePair<string, string>> dependencies)
		{
			ObjectGuid = objectGuid;
			Type = type;
			Name = name;
			Description = description;
			Mode = mode;
			ModifiedOn = modifiedOn;
			IsReferencedBy = objectReferencesFrom;
			ReferencesTo = objectReferencesTo;
			Dependencies = dependencies;
		}

		public Guid ObjectGuid
		{
			get { return _ObjectGuid; }
			private set { _ObjectGuid = value; }
		}

		public Guid Type
		{
			get { return _Type; }
			private set { _Type = value; }
		}

		public string Name
		{
			get { return _Name; }
			private set { _Name = value; }
		}

		public string Description
		{
			get { return _Description; }
			private set { _Description = value; }
		}

		public Mode Mode
		{
			get { return _Mode; }
			private set { _Mode = value; }
		}

		public DateTime ModifiedOn
		{
			get { return _ModifiedOn; }
			private set { _ModifiedOn = value; }
		}

		/// <summary>
		/// Backed by _ReferencesFrom and filled from objectReferencesFrom; the property and field
		/// names differ but hold the same list.
		/// </summary>
		public List<Guid> IsReferencedBy
		{
			get { return _ReferencesFrom; }
			private set { _ReferencesFrom = value; }
		}

		public List<Guid> ReferencesTo
		{
			get { return _ReferencesTo; }
			private set { _ReferencesTo = value; }
		}

		public List<KeyValuePair<string, string>> Dependencies
		{
			get { return _Dependencies; }
			private set { _Dependencies = value; }
		}
	}
}
