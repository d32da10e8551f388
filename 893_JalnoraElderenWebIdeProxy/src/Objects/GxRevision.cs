/*
 * Wraps one version-control revision and exposes its timestamps, user, comment, name and
 * operation. Its flags compare the operation Guid with the server's commit, send, lock, unlock and
 * steal-lock constants. The entries are built from the revision's actions on the first read of
 * Entries and then cached, so later reads return the same list.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using NormeTra.Common;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxRevision
	{
		List<GxRevisionEntry> m_entries;
		KBVersionRevision m_revision;
		/// <summary>
		/// Every property reads m_revision, so they need an instance made through this constructor.
		/// </summary>
		internal GxRevision(KBVersionRevision revision)
		{
			m_revision = revision;
		}
		public GxRevision()
		{
		}
		internal KBVersionRevision InnerRevision { get { return m_revision; } }

		public DateTime Timestamp { get { return m_revision.Timestamp; } }
		public DateTime CommitDate { get { return m_revision.CommitDate; } }
		/// <summary>
		/// A missing revision user gives an empty string instead of null.
		/// </summary>
		public string UserName { get { return m_revision.RevisionUser == null ? String.Empty : m_revision.RevisionUser.Name; } }
		public string Comment { get { return m_revision.Comment; } }
		public int Id { get { return m_revision.Id; } }
		public string Name { get { return m_revision.Name; } }
		public string OperationName { get { return m_revision.OperationName; } }
		public string OperationDescription { get { return m_revision.OperationDescription; } }
		public bool IsCommit { get { return m_revision.Operation == global::NormeTra.Common.ServerOperations.CommitOperation; } }
		public bool IsSendKB { get { return m_revision.Operation == global::NormeTra.Common.ServerOperations.SendKB; } }
		public bool IsLock { get { return m_revision.Operation == global::NormeTra.Common.ServerOperations.LockOperation; } }
		public bool IsUnlock { get { return m_revision.Operation == global::NormeTra.Common.ServerOperations.UnlockOperation; } }
		public bool IsStealLock { get { return m_revision.Operation == global::NormeTra.Common.ServerOperations.StealLockOperation; } }
		/// <summary>
		/// The returned list is the cached one, so changes callers make to it persist for later
		/// reads; GetRevisionByName relies on this.
		/// </summary>
		public List<GxRevisionEntry> Entries
		{
			get
			{
				if (m_entries == null)
					LoadEntries();
				return m_entries;
			}
		}
		void LoadEntries()
		{
			m_entries = new List<GxRevisionEntry>();
			foreach (EntityHistory hist in m_revision.Actions)
			{
				// Each entry also receives its parent revision.
				m_entries.Add(new GxRevisionEntry(hist, m_revision));
			}
		}
	}
}
