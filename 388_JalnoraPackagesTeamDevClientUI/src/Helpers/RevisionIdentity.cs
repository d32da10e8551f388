/*
 * Value key for a revision: two instances are equal only when both the GUID and the commit date
 * match.
 */
using System;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	class RevisionIdentity
	{
		public RevisionIdentity(DateTime commitDate, Guid revisionGuid)
		{
			Guid = revisionGuid;
			CommitDate = commitDate;
		}

		Guid Guid { get; set; }
		DateTime CommitDate { get; set; }

		public override bool Equals(object obj)
		{
			RevisionIdentity ri = obj as RevisionIdentity;
			return ri != null && ri.Guid == this.Guid && CommitDate == ri.CommitDate;
		}

		/// <summary>
		/// Hashing only the date stays consistent with Equals, because equal objects always share a
		/// date.
		/// </summary>
		public override int GetHashCode()
		{
			return this.CommitDate.GetHashCode();
		}
	}
}
