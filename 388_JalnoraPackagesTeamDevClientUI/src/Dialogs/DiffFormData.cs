/*
 * Data holders for the diff and blame views. DiffData pairs an object Guid with the bring-changes
 * task, and BlameData adds the revision's date, id, author and comment, the earlier revisions and
 * the remote version.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDev;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	public class DiffData
	{
		public Guid ObjectGuid { get; set; }

		public ITeamDevClientBringChanges Task { get; set; }
	}

	internal class BringChangesData
	{

		private static KBObject GetPartialCommittedSyncObject(byte[] data)
		{

			return null;
		}
	}

	public class BlameData : DiffData{
		public DateTime Date { get; set; }

		public int revisionId { get; set; }
		public string revisionAuthor { get; set; }
		public string revisionComment { get; set; }
		public IEnumerable<IKBVersionRevision> olderRevisions { get; set; }
		public IKBVersion RemoteVersion { get; set; }

	}
}
